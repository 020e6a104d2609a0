/// <summary>
/// Empty base for user controls; adds nothing to UserControl.
/// </summary>
public class BaseUC : System.Web.UI.UserControl
{
}
