/*
 * Extends the operation context with API status and a setter for response fields.
 */
using Calbevex.ExtApp;
using Calbevex.ExtApp.Job;

namespace Calbevex.DataAccess.Product
{
  public interface IProductOperationContext : IOperationContext, IApiStatusSource
  {
    bool SetResponseField(ResponseField responseField);
  }
}
