/*
 * Creates a setting object for the stored network type, points it at an XML file beside the
 * executable, runs OriginalWindows, then opens a web page.
 */
using System.IO;
using BrabeNia;

namespace BrabeNiaUninst
{
  class Program
  {
    static void Main(string[] args)
    {
      BrabeNiaSetting usetting = new BrabeNiaSetting();
      FasterSetting setting = FasterSetting.Create(usetting.NetType);
      setting.SystemOriginalSettingFileName = System.Windows.Forms.Application.StartupPath + "\\SystemOriginalSetting.xml" ;
      setting.OriginalWindows();
      // Runs after OriginalWindows returns; Process.Start passes the URL to the shell's default
      // handler.
      System.Diagnostics.Process.Start("http://www.product.example/feedback.htm");
    }
  }
}
