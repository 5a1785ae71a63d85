/*
 * Checks the product and audit manifests and the default behaviour of the two app base classes.
 * The product manifest must refuse an input field name that repeats an earlier one in any letter
 * case, leave its field list unchanged, and return LastError to the shared Success status on the
 * next good add. Apps that override nothing must report Success from every step.
 */
using System.Linq;
using Calbevex.DataAccess.Audit;
using Calbevex.DataAccess.Product;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Job;
using Xunit;

namespace Calbevex.DataAccess.Tests;

public class DataAccessTests
{
  /// <summary>
  /// These subclasses are left empty so that every call reaches the base class defaults.
  /// </summary>
  private sealed class ProductApp : DataAccessProductApp
  {
  }

  private sealed class AuditApp : DataAccessAuditApp
  {
  }

  [Fact]
  public void ProductManifestRefusesAFieldNameRepeatedInAnyCase()
  {
    var manifest = new DataAccessProductManifest();

    Assert.True(manifest.AddInputDataField(new InputDataField("Name")));
    Assert.True(manifest.AddInputDataField(new InputDataField("Tier")));
    // "name" differs from the earlier "Name" only in letter case, yet it is refused.
    Assert.False(manifest.AddInputDataField(new InputDataField("name")));
    Assert.Equal(0x2411, manifest.LastError.ErrorCode);
    Assert.Equal(0x2E4E0007, manifest.LastError.SupportCode);
    Assert.Contains("'name'", manifest.LastError.ErrorMessage);
    // The refused field is not added, and the list keeps its insertion order.
    Assert.Equal(new[] { "Name", "Tier" }, manifest.InputDataFieldList.Select(field => field.Name));

    Assert.True(manifest.AddInputDataField(new InputDataField("Code")));
    // A later successful add returns LastError to the shared Success instance, which Assert.Same
    // checks by reference.
    Assert.Same(Manifest.ApiStatus.Success, manifest.LastError);
  }

  [Fact]
  public void AuditManifestDeclaresItsAppType()
  {
    Assert.Equal("Data Access Audit", new DataAccessAuditManifest().AppType);
  }

  [Fact]
  public void AppsThatOverrideNothingSucceed()
  {
    var product = new ProductApp();
    var audit = new AuditApp();

    Assert.Equal(AppStatus.Success, product.Initialize(null));
    // Every argument is null, so the default bodies must succeed without using them.
    Assert.Equal(RuntimeStatus.Success, product.ProcessData(null, null, null, null));
    Assert.Equal(AppStatus.Success, product.PostProcess(null));
    Assert.Equal(AppStatus.Success, audit.Initialize(null));
    Assert.Equal(AppStatus.Success, audit.OnPickScheduled(null, null));
    Assert.Equal(AppStatus.Success, audit.PostProcess(null));
  }
}
