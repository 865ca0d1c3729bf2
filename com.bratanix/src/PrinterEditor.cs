/*
 * Fills a drop-down list with the name of each printer installed on the machine.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace com.bratanix {
  internal class PrinterEditor : DropDownTypeEditor {
    public override void FillList(System.Windows.Forms.ListBox lb)
    {
      foreach (string ps in PrinterSettings.InstalledPrinters)
        lb.Items.Add(ps);
    }
  }

}
