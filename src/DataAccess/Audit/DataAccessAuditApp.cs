/*
 * Abstract base for audit apps. Every hook is a virtual no-op, and the hooks that return a status
 * answer Success, so a subclass overrides only the callbacks it needs.
 */
using System.Collections.Generic;

namespace Calbevex.DataAccess.Audit
{
  public abstract class DataAccessAuditApp : ExtApp.App
  {
    public virtual Calbevex.ExtApp.AppStatus Initialize(IDataAccessAppInstance appInstance)
    {
      return ExtApp.AppStatus.Success;
    }

    public virtual Calbevex.ExtApp.AppStatus OnPickScheduled(IDataAccessAppInstance appInstance, IOperationContext context)
    {
      return ExtApp.AppStatus.Success;
    }

    /// <summary>
    /// Empty by default. The key/value list and the error arguments are left untouched for
    /// overriding subclasses to inspect.
    /// </summary>
    public virtual void ProcessAuditData(IDataAccessAppInstance appInstance, IOperationContext context, IList<KeyValuePair<string, object>> auditData, bool errorInfoIncluded, string moduleOfFailure, string errorDesignator, string additionalErrorInfo)
    {
    }

    public virtual void OnProductNotPicked(IDataAccessAppInstance appInstance, IOperationContext context)
    {
    }

    public virtual Calbevex.ExtApp.AppStatus PostProcess(IDataAccessAppInstance appInstance)
    {
      return ExtApp.AppStatus.Success;
    }

  }
}
