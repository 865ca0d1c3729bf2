using System;
using Microsoft.Win32;

namespace com.bratanix
{
  /// <summary>
  /// Settings kept as values under one key of the current user's registry; the subclass says which.
  /// </summary>
  public abstract class ParamsBase : ICloneable
  {
    private readonly string m_key;

    protected ParamsBase(string key)
    {
      m_key = key;
    }

    protected string RegistryString { get { return m_key; } }

    public abstract void Save();

    public abstract void Load();

    public abstract object Clone();

    protected void SaveValue(string name, int value)
    {
      using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(m_key))
        rk.SetValue(name, value, RegistryValueKind.DWord);
    }

    protected int LoadInt(string name, int def)
    {
      using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(m_key))
        return rk == null ? def : (int)rk.GetValue(name, def);
    }
  }
}
