/*
 * Holds a time in minutes and an only-errors flag, saved and loaded through the base class under
 * the keys TimeSpan and OnlyErrors, and copied by Clone. Load and Clone assign through the Time
 * setter, so both apply its two-day cap.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace com.bratanix
{
  [CLSCompliant(true)]
  public class Params : ParamsBase
  {
    private const string CTG_MISC = "Διάφορα";
    private const int DEF_TIMESPAN = 120;
    /// <summary>
    /// 2880 minutes, the ceiling the Time setter applies.
    /// </summary>
    private const int TWO_DAYS = 60 * 24 * 2; // διορθώνουμε στις 2 ημέρες


    private int m_ts = DEF_TIMESPAN;
    private bool m_onlyerrors = true;

    public Params(string key)
      : base(key) { }

    public override void Save()
    {
      SaveValue("TimeSpan", this.Time);
      SaveValue("OnlyErrors", System.Convert.ToInt32(this.OnlyErrors));
    }

    public override void Load()
    {
      Time = LoadInt("TimeSpan", DEF_TIMESPAN);
      // Save stores the flag as 1 or 0; any non-zero value reads back as true, and 1 is passed as
      // the default.
      OnlyErrors = System.Convert.ToBoolean(LoadInt("OnlyErrors", 1));
    }

    // tooltips
    [Category(CTG_MISC), DefaultValue(true), DisplayName("Εμφάνιση μόνο των λαθών")]
    [Description("")]
    public bool OnlyErrors
    {
      get { return m_onlyerrors; }
      set
      {
        m_onlyerrors = value;
      }
    }

    [Category(CTG_MISC), DefaultValue(DEF_TIMESPAN), DisplayName("Χρόνος εγκυρότητας του barcode")]
    [Description("Για τόσα λεπτά θα επιτρέπεται η ελεύθερη έξοδος με την απόδειξη")]
    public int Time
    {
      get { return m_ts; }
      set
      {
        // For example 5000 becomes 2880; lower values, negatives included, pass unchanged.
        m_ts = value > TWO_DAYS ? TWO_DAYS : value;
      }
    }

    [Browsable(false)]
    public TimeSpan TimeSpan { get { return new TimeSpan(0, m_ts, 0); } }

    public override object Clone()
    {
      return new Params(this.RegistryString)
        {
          Time = this.Time,
          OnlyErrors = this.OnlyErrors
        };
    }

  }
}
