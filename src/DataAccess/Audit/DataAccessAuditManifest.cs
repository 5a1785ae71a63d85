/*
 * Manifest for audit apps, passing its fixed app type string and two identical version labels to
 * the Manifest base.
 */
using Calbevex.ExtApp;

namespace Calbevex.DataAccess.Audit
{
  public sealed class DataAccessAuditManifest : Manifest
  {
  #region constants
    // App type
    public const string AppTypeString = "Data Access Audit";
  #endregion

  #region constructor
    public DataAccessAuditManifest()
      : base(DataAccessAuditManifest.AppTypeString, "EDL 1.0", "EDL 1.0")
    {

    }
  #endregion
  }
}
