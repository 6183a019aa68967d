namespace CalraNor.Models
{
  /// <summary>
  /// This class contains the supported action types.
  /// </summary>
  public class ActionTypes
  {
    /// <summary>
    /// Unknown uses -1, outside the zero used by Standard.
    /// </summary>
    public const int Unknown = -1;
    public const int Standard = 0;
  }
}
