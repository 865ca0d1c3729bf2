/*
 * Fills a drop-down editor's list with the serial port names the system currently reports.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace com.bratanix
{
    class PortNameEditor : DropDownTypeEditor
    {
        public override void FillList(ListBox lb)
        {
            // Port names are queried on each call, not cached.
            lb.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
        }
    }
}
