/*
 * Holds the data for one menu entry that launches an external program, with Create building its
 * launch parameters and its menu item id from the application name.
 */
namespace CalraNor.Models
{
  public class AdkMenuItem
  {
    public const string StandardAdkMenuParams = "/vismapath %F /register %R /id %U /commonfiles %G";

    public string AppName
    {
      get;
      set;
    }

    public string SubMenu
    {
      get;
      set;
    }

    public string ExePath
    {
      get;
      set;
    }

    public string Params
    {
      get;
      set;
    }

    public string Title
    {
      get;
      set;
    }

    public string ModuleId
    {
      get;
      set;
    }

    public string MenuItemId
    {
      get;
      set;
    }

    public static AdkMenuItem Create(string appName, string subMenu, string exePath, string theParams, string title, string moduleId, int menuItemId)
    {
      // A blank theParams yields only the first switch pair; otherwise the result is the full
      // standard switch list, a space and theParams. Create("App", ..., 7) gives MenuItemId
      // "App-7".
      var ourParams = (string.IsNullOrWhiteSpace(theParams) ? "/vismapath %F" : "/vismapath %F /register %R /id %U /commonfiles %G " + theParams);

      return new AdkMenuItem()
      {
        AppName = appName,
        SubMenu = subMenu,
        ExePath = exePath,
        Params = ourParams,
        Title = title,
        ModuleId = moduleId,
        MenuItemId = string.Format("{0}-{1}", appName, menuItemId)
      };

    }
  }
}
