/*
 * Abstract base for product apps with virtual no-op hooks that return Success. ProcessData
 * receives string and binary fields in separate dictionaries keyed by name.
 */
using System.Collections.Generic;

namespace Calbevex.DataAccess.Product
{
  public abstract class DataAccessProductApp : Calbevex.ExtApp.App
  {
    public virtual Calbevex.ExtApp.AppStatus Initialize(IDataAccessAppInstance appInstance)
    {
      return ExtApp.AppStatus.Success;
    }

    /// <summary>
    /// Reports Success by default without touching either dictionary.
    /// </summary>
    public virtual Calbevex.ExtApp.RuntimeStatus ProcessData(IDataAccessAppInstance appInstance, IProductOperationContext context, IDictionary<string, string> stringDataList, IDictionary<string, byte[]> binaryDataList)
    {
      return ExtApp.RuntimeStatus.Success;
    }

    public virtual Calbevex.ExtApp.AppStatus PostProcess(IDataAccessAppInstance appInstance)
    {
      return ExtApp.AppStatus.Success;
    }
  }
}
