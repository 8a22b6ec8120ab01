using System.Windows.Forms;

using Ice.Core;
using Erp.UI.Proc.Mobile;

namespace Ice.Lib.App
{
    /// <summary>
    /// Defines the <see cref="Launch" /> class.
    /// The Application Launch object.  Used to initialize application. Extends Ice.Lib.Framework.EpiBaseLaunch.
    /// </summary>
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
         protected override void InitializeLaunch()
        {
            // The transaction is created first because the form is built around it and receives it
            // in its constructor.
            this.lTrans = new Erp.UI.Proc.Mobile.Transaction(this);
            this.lForm = new Erp.UI.Proc.Mobile.MobileProcForm(this.lTrans);
        }
    }
}
