/*
 * Label subclass that inherits all behaviour from Label unchanged.
 */
namespace FTWebControl
{
    public class FTWebLabel : System.Web.UI.WebControls.Label
    {
    }
}
