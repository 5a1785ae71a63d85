// Plays the host for a product app and an audit app.
using System;
using System.Collections.Generic;
using System.Linq;
using Calbevex.DataAccess;
using Calbevex.DataAccess.Audit;
using Calbevex.DataAccess.Product;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Job;

var manifest = new DataAccessProductManifest();
Console.WriteLine(manifest.AppType);
Console.WriteLine(new DataAccessAuditManifest().AppType);
foreach (string name in args)
{
  // A refused name is printed with its error and skipped, so it never takes a CSV column below;
  // the tests show a name repeated in any letter case is refused.
  if (!manifest.AddInputDataField(new InputDataField(name)))
  {
    Console.WriteLine(manifest.LastError.ErrorMessage + " " + manifest.LastError.AdditionalInfo);
  }
}

var product = new UpperCaseApp();
var audit = new PrintAuditApp();
// The host instance is passed as null, and the returned status is not checked.
product.Initialize(null);
audit.Initialize(null);
string line;
// Reads standard input until it ends, with records numbered from 1.
for (int record = 1; (line = Console.ReadLine()) != null; record++)
{
  var context = new Context { RecordNumber = record };
  /// <summary>
  /// Zip pairs fields with comma-separated values by position and stops at the shorter list. For
  /// example, fields Name,Tier and the line "ann,gold,x" give Name=ann and Tier=gold, and "x" is
  /// dropped.
  /// </summary>
  var data = manifest.InputDataFieldList.Zip(line.Split(','), (field, value) => KeyValuePair.Create(field.Name, value)).ToList();
  /// <summary>
  /// The dictionary constructor throws on a duplicate key, and the manifest's refusal of repeated
  /// names is what keeps these keys distinct.
  /// </summary>
  product.ProcessData(null, context, new Dictionary<string, string>(data), new Dictionary<string, byte[]>());
  audit.OnPickScheduled(null, context);
  /// <summary>
  /// The same pairs are boxed to object to fit the audit signature, and false with three nulls
  /// means no error details are sent.
  /// </summary>
  audit.ProcessAuditData(null, context, data.Select(item => KeyValuePair.Create(item.Key, (object)item.Value)).ToList(), false, null, null, null);
}
product.PostProcess(null);
audit.PostProcess(null);

class UpperCaseApp : DataAccessProductApp
{
  public override RuntimeStatus ProcessData(IDataAccessAppInstance appInstance, IProductOperationContext context, IDictionary<string, string> stringDataList, IDictionary<string, byte[]> binaryDataList)
  {
    foreach (var item in stringDataList)
    {
      // ToUpper uses the current culture, and the bool returned by SetResponseField is ignored.
      context.SetResponseField(new ResponseField(item.Key, item.Value.ToUpper()));
    }
    return RuntimeStatus.Success;
  }
}

class PrintAuditApp : DataAccessAuditApp
{
  public override void ProcessAuditData(IDataAccessAppInstance appInstance, IOperationContext context, IList<KeyValuePair<string, object>> auditData, bool errorInfoIncluded, string moduleOfFailure, string errorDesignator, string additionalErrorInfo)
  {
    // Each pair prints as KeyValuePair's own text, for example "[Name, ann]".
    Console.WriteLine("record {0} audit: {1}", context.RecordNumber, string.Join(", ", auditData));
  }
}

/// <summary>
/// This is a minimal context that prints each response field instead of keeping it. LastError is
/// always Success and JobInfo is null.
/// </summary>
class Context : IProductOperationContext
{
  public IJobStatus JobInfo => null;
  public int RecordNumber { get; set; }
  public string AttemptID => null;
  public Manifest.ApiStatus LastError => Manifest.ApiStatus.Success;

  public bool SetResponseField(ResponseField responseField)
  {
    Console.WriteLine("record {0}: {1}={2}", this.RecordNumber, responseField.Name, responseField.Value);
    return true;
  }
}
