namespace PDIMain10
{
	public partial class TFormPDInterFace
	{
		/// Any key from the viewer: go to the request file's source file (line 1) at its line (line 2).
		private void  TasteGedrueckt(System.Object Sender, System.Windows.Forms.KeyEventArgs E)
		{
			System.String aFileGoTo = Borland.Vcl.Units.SysUtils.GetEnvironmentVariable("TMP") + "\\ProDelphiDotNet.GoTo";
			if (Borland.Vcl.Units.SysUtils.FileExists(aFileGoTo))
			{
				System.String[] aLines = System.IO.File.ReadAllLines(aFileGoTo);
				Borland.Vcl.Units.SysUtils.DeleteFile(aFileGoTo);
				((Borland.Studio.ToolsAPI.IOTAActionService) Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAActionService))).OpenFile(aLines[0]);
				((Borland.Studio.ToolsAPI.IOTAEditPosition) Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAEditPosition))).GotoLine(System.Int32.Parse(aLines[1]));
			}
		}
	}
}
