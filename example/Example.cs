using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using com.bratanix;

/// <summary>
/// A printer and a serial port, picked with the library's drop-down editors.
/// </summary>
public class Devices
{
  [Editor("com.bratanix.PrinterEditor, combratanix", typeof(UITypeEditor))]
  public string Printer { get; set; }

  [Editor("com.bratanix.SerialPortNameEditor, combratanix", typeof(UITypeEditor))]
  public string Port { get; set; }
}

static class Example
{
  /// <summary>
  /// Prints each argument's EAN-13 article and barcode-font text, then edits the settings and the
  /// devices in a window; the settings are saved when it closes.
  /// </summary>
  [STAThread]
  static void Main(string[] args)
  {
    foreach (string digits in args)
    {
      ean13 ean = new ean13(digits);
      Console.WriteLine(ean.article + " " + ean.codestring());
    }

    Params p = new Params(@"Software\combratanix\Example");
    p.Load();
    Form form = new Form { Text = "combratanix", Width = 640, Height = 300 };
    form.Controls.Add(new PropertyGrid { SelectedObject = new Devices(), Dock = DockStyle.Fill });
    form.Controls.Add(new PropertyGrid { SelectedObject = p, Dock = DockStyle.Left, Width = 320 });
    form.FormClosed += delegate { p.Save(); };
    Application.Run(form);
  }
}
