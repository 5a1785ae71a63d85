/*
 * Read-only view of one operation: its job status, record number and attempt ID.
 */
using Calbevex.ExtApp.Job;

namespace Calbevex.DataAccess
{
  public interface IOperationContext
  {
    IJobStatus JobInfo { get; }
    int RecordNumber { get; }
    string AttemptID { get; }
  }
}
