// Does the IDE's part: registers the plug-in, sends it each FILE LINE request as the viewer does, then unloads it.
public static class Host
{
	public static void  Main(System.String[] Args)
	{
		PDIMain10.TFormPDInterFace.IDERegister();
		PDIMain10.TFormPDInterFace aForm = PDIMain10.Units.PDIMain10.FormPDInterFace;
		for (int i = 0; i + 1 < Args.Length; i += 2)
		{
			System.IO.File.WriteAllLines(Borland.Vcl.Units.SysUtils.GetEnvironmentVariable("TMP") + "\\ProDelphiDotNet.GoTo", new System.String[] { Args[i], Args[i + 1] });
			// A posted WM_KEYDOWN, through the form's own window procedure.
			System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(aForm.Handle, 0x100, (System.IntPtr) System.Windows.Forms.Keys.G, System.IntPtr.Zero);
			aForm.WindowTarget.OnMessage(ref m);
			System.Console.WriteLine(Borland.Studio.ToolsAPI.BorlandIDE.LastFileName + "(" + Borland.Studio.ToolsAPI.BorlandIDE.LastLineNumber + ")");
		}
		PDIMain10.TFormPDInterFace.Destroyed(null, System.EventArgs.Empty);
	}
}
