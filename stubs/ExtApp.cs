// Stand-in for the host's extension framework, which this project can't have: only what is called.
namespace Calbevex.ExtApp
{
  public abstract class App
  {
  }

  public enum AppStatus
  {
    Success
  }

  public enum RuntimeStatus
  {
    Success
  }

  public interface IApiStatusSource
  {
    Manifest.ApiStatus LastError { get; }
  }

  public abstract class Manifest : IApiStatusSource
  {
    protected Manifest(string appType, string apiVersion, string minimumApiVersion)
    {
      this.AppType = appType;
    }

    public string AppType { get; }
    public ApiStatus LastError { get { return this.m_lastError; } }

    protected ApiStatus m_lastError = ApiStatus.Success;

    public class ApiStatus
    {
      public static readonly ApiStatus Success = new ApiStatus(0, 0);

      protected ApiStatus(int supportCode, int errorCode)
      {
        this.SupportCode = supportCode;
        this.ErrorCode = errorCode;
      }

      public int SupportCode { get; }
      public int ErrorCode { get; }
      public string ErrorMessage { get { return this.m_errorMsg; } }
      public string AdditionalInfo { get { return this.m_additionalInfo; } }

      protected string m_errorMsg;
      protected string m_additionalInfo;
    }
  }
}

namespace Calbevex.ExtApp.Job
{
  public interface IJobStatus
  {
  }

  public sealed class InputDataField
  {
    public InputDataField(string name)
    {
      this.Name = name;
    }

    public string Name { get; }
  }

  public sealed class ResponseField
  {
    public ResponseField(string name, string value)
    {
      this.Name = name;
      this.Value = value;
    }

    public string Name { get; }
    public string Value { get; }
  }
}
