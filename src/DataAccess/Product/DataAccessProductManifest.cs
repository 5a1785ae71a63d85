/*
 * Manifest for product apps that also holds a list of input data fields and rejects names already
 * present. A rejected add stores a duplicate-field error in m_lastError and returns false. A
 * successful add resets m_lastError to Success.
 */
using System.Collections.Generic;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Job;

namespace Calbevex.DataAccess.Product
{
  public sealed class DataAccessProductManifest : Manifest
  {
  #region constants
    // App type
    public const string AppTypeString = "Data Access Product";
  #endregion

  #region constructor
    public DataAccessProductManifest()
      : base(DataAccessProductManifest.AppTypeString, "EDL 1.0", "EDL 1.0")
    {

    }
  #endregion

  #region properties
    public ICollection<InputDataField> InputDataFieldList
    {
      // Returns a copy, so callers can change the stored list only through AddInputDataField.
      get { return new List<InputDataField>(this._inputDataFieldList); }
    }
  #endregion

  #region methods
    public bool AddInputDataField(InputDataField inputDataField)
    {
      foreach (InputDataField existingField in this._inputDataFieldList)
      {
        // Case-insensitive match via ToLower, so "Qty" and "QTY" collide. The scan is linear in
        // the field count.
        if (existingField.Name.ToLower() == inputDataField.Name.ToLower())
        {
          this.m_lastError = new DuplicateInputDataFieldError(0x2E4E0007, inputDataField.Name);
          return false;
        }
      }

      this._inputDataFieldList.Add(inputDataField);
      this.m_lastError = ApiStatus.Success;
      return true;
    }
  #endregion

  #region data members
    private List<InputDataField> _inputDataFieldList = new List<InputDataField>();
  #endregion

    #region manifest error classes

    private sealed class DuplicateInputDataFieldError : Manifest.ApiStatus
    {
      public DuplicateInputDataFieldError(int supportCode, string name)
        : base(supportCode, 0x2411)
      {
        // The message is formatted with the duplicate name, while the support code comes from the
        // caller.
        this.m_errorMsg = string.Format(DataAccessRes.ErrMsg2411, name);
        this.m_additionalInfo = DataAccessRes.ErrInfo2411;
      }
    }

    #endregion
  }
}
