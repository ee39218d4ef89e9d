/*
 * Stores a title, default name, extension, dialog name and flag set for an open-file dialog, plus
 * a default all-files filter, and reports the outcome through ShowModal, Filename and
 * GetFilenames. ShowModal maps DialogResult.OK from ShowDialog to true and any other result to
 * false. Filename starts as an empty string and GetFilenames starts as null.
 */
using System;
using System.Windows;

namespace Teigha.Windows
{
  public sealed partial class OpenFileDialog
  {
    internal OpenFileDialog.OpenFileDialogFlags m_flags;
    internal string m_defaultName;
    internal string m_ext;
    internal string[] m_files;
    internal string m_title;
    internal string m_dlgName;
    internal int m_dlgResult;
    internal string m_fileName;
    internal string m_filter;

    public OpenFileDialog(
      string title,
      string defaultName,
      string extension,
      string dialogName,
      OpenFileDialog.OpenFileDialogFlags flags)
    {
      this.m_fileName = "";
      this.m_files = (string[]) null;
      this.m_title = title;
      this.m_defaultName = defaultName;
      this.m_ext = extension;
      this.m_flags = flags;
      this.m_dlgName = dialogName;
      // Filter entries put '&' between the description and the pattern and after the last pattern,
      // which gives the pair "All Files (*.*)" and "*.*".
      this.m_filter = "All Files (*.*)&*.*&";
    }

    public string Filename
    {
      get
      {
        return this.m_fileName;
      }
    }

    public string[] GetFilenames()
    {
      return this.m_files;
    }

    public bool? ShowModal()
    {
      if (this.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        return true;
      // KeepAlive runs only on the non-OK path, because the OK branch returns first.
      GC.KeepAlive(this);
      return false;
    }

    [Flags]
    public enum OpenFileDialogFlags
    {
      AllowAnyExtension = 4,
      SearchPathW = 8,
      DefaultIsFolder = 16, // 0x00000010
      DoNotTransferRemoteFiles = 64, // 0x00000040
      NoUrls = 128, // 0x00000080
      ForceDefaultFolder = 256, // 0x00000100
      NoFtpSites = 512, // 0x00000200
      NoShellExtensions = 1024, // 0x00000400
      AllowFoldersOnly = 2048, // 0x00000800
      AllowMultiple = 4096, // 0x00001000
    }
  }
}
