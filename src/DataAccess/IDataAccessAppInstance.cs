namespace Calbevex.DataAccess
{
  // The app's running instance, handed in by the host.
  public interface IDataAccessAppInstance
  {
  }
}
