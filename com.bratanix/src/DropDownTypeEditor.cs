/*
 * Lets a PropertyGrid property be edited by picking from a list shown in a drop-down. The editor
 * asks the host's editor service to show a fresh ListBox, which the subclass fills, and returns
 * the picked item.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace com.bratanix {
  /// <summary>
  /// PropertyGrid editor that picks the value from a drop-down list; the subclass fills the list.
  /// </summary>
  internal abstract class DropDownTypeEditor : UITypeEditor {
    public abstract void FillList(ListBox lb);

    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return UITypeEditorEditStyle.DropDown;
    }

    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
      using (ListBox lb = new ListBox())
      {
        FillList(lb);
        // The current value is preselected; if it is not among the items, nothing is selected.
        lb.SelectedItem = value;
        // A click closes the drop-down, which lets DropDownControl return.
        lb.Click += delegate { svc.CloseDropDown(); };
        svc.DropDownControl(lb);
        // Closing with nothing selected keeps the old value.
        return lb.SelectedItem ?? value;
      }
    }
  }

}
