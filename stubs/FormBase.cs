// Stand-in for the framework's FormBase: a Form that holds the facade address and link type,
// which the caller sets before the form loads.
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win
{
    public class FormBase : Form
    {
        public string facadeURL;
        public emLinkType linkType;
    }
}
