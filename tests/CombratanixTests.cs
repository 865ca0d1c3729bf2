/*
 * Tests the EAN-13 builder, the registry-backed Params settings and the drop-down editors. The
 * editor tests read the machine's installed printers and serial ports and use a fake editor
 * service that can select a list row itself. Params tests each get their own registry key, which
 * is removed afterwards.
 */
using System;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using com.bratanix;
using Microsoft.Win32;
using Xunit;

public class Ean13Tests
{
  [Fact]
  public void AppendsCheckDigit()
  {
    // By the EAN-13 rule the digits in odd positions (2,0,0,7,0,0) sum to 9 and the even ones
    // (0,0,1,0,0,3) to 4, times 3 is 12; the total is 21, so the check digit is 10 - 1 = 9.
    Assert.Equal("2000017000039", new ean13("200001700003").article);
  }

  [Fact]
  public void PadsShortInputAndTurnsTenIntoZero()
  {
    // The input is padded with zeros to 400638100000; the odd digits sum to 8 and the even ones to
    // 14, times 3 is 42, for a total of 50, so 10 - 0 = 10 becomes 0.
    Assert.Equal("4006381000000", new ean13("4006381").article);
  }

  [Fact]
  public void RejectsNonDigits()
  {
    Assert.Throws<FormatException>(() => new ean13("40063X133393"));
  }

  // Parity of the six left digits by first digit: 2 AABBAB, 3 AABBBA, 4 ABAABB.
  [Theory]
  [InlineData("200001700003", "2AAKKBR*aaaadj+")]
  [InlineData("312345678901", "3BCNOPG*hijabj+")]
  [InlineData("400638133393", "4AKGDSL*dddjdb+")]
  public void CodestringFollowsParityTable(string digits, string expected)
  {
    Assert.Equal(expected, new ean13(digits).codestring());
  }
}

public class ParamsTests : IDisposable
{
  /// <summary>
  /// xUnit builds a new instance per test, so each test writes under its own GUID-named key.
  /// </summary>
  private readonly string key = @"Software\combratanix\Tests\" + Guid.NewGuid().ToString("N");

  public void Dispose()
  {
    // Passing false stops the delete from throwing when a test never saved anything.
    Registry.CurrentUser.DeleteSubKeyTree(key, false);
  }

  [Fact]
  public void SaveThenLoadWithSameKey()
  {
    new Params(key) { Time = 45, OnlyErrors = false }.Save();
    Params loaded = new Params(key);
    loaded.Load();
    Assert.Equal(45, loaded.Time);
    Assert.False(loaded.OnlyErrors);
    Assert.Equal(TimeSpan.FromMinutes(45), loaded.TimeSpan);
  }

  [Fact]
  public void LoadGivesDefaultsWhenNothingStored()
  {
    Params p = new Params(key) { Time = 45, OnlyErrors = false };
    p.Load();
    Assert.Equal(120, p.Time);
    Assert.True(p.OnlyErrors);
  }

  [Fact]
  public void TimeIsCappedAtTwoDays()
  {
    // 2880 minutes is 48 hours.
    Assert.Equal(2880, new Params(key) { Time = 5000 }.Time);
  }

  [Fact]
  public void CloneCopiesValuesAndSavesUnderSameKey()
  {
    Params p = new Params(key) { Time = 30, OnlyErrors = false };
    Params copy = (Params)p.Clone();
    Assert.Equal(30, copy.Time);
    Assert.False(copy.OnlyErrors);
    copy.Time = 60;
    copy.Save();
    p.Load();
    Assert.Equal(60, p.Time);
  }
}

public class EditorTests
{
  class EditorService : IServiceProvider, IWindowsFormsEditorService
  {
    /// <summary>
    /// Stays at -1 unless a test sets it, so no row is selected and EditValue falls back to the old
    /// value.
    /// </summary>
    public int Pick = -1;
    public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
    /// <summary>
    /// Selects a row in place of a user click; CloseDropDown is never needed.
    /// </summary>
    public void DropDownControl(Control c) { if (Pick >= 0) ((ListBox)c).SelectedIndex = Pick; }
    public void CloseDropDown() { }
    public DialogResult ShowDialog(Form f) { return DialogResult.None; }
  }

  static string[] Filled(DropDownTypeEditor editor)
  {
    using (ListBox lb = new ListBox())
    {
      editor.FillList(lb);
      return lb.Items.Cast<string>().ToArray();
    }
  }

  [Fact]
  public void FillListListsWhatTheMachineHas()
  {
    string[] printers = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
    // Needs at least one installed printer.
    Assert.NotEmpty(printers);
    Assert.Equal(printers, Filled(new PrinterEditor()));
    Assert.Equal(SerialPort.GetPortNames(), Filled(new SerialPortNameEditor()));
    Assert.Equal(SerialPort.GetPortNames(), Filled(new PortNameEditor()));
  }

  [Fact]
  public void EditValueReturnsPickedItemOrOldValue()
  {
    string first = PrinterSettings.InstalledPrinters[0];
    Assert.Equal(first, new PrinterEditor().EditValue(null, new EditorService { Pick = 0 }, "old"));
    Assert.Equal("old", new PrinterEditor().EditValue(null, new EditorService(), "old"));
  }
}
