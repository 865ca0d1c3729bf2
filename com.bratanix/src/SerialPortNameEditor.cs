/*
 * Fills a drop-down list with the serial port names the system reports.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Design;

namespace com.bratanix {
  internal class SerialPortNameEditor : DropDownTypeEditor {
    public override void FillList(ListBox lb)
    {
      lb.Items.AddRange(SerialPort.GetPortNames());
    }
  }

}
