/*
 * Tests drive the form as the IDE would: IDERegister creates it, SendKey pushes a key-down through
 * its window procedure, and Destroyed frees it. Results are read back from the request file and
 * from the static fields that the stub IDE services fill.
 */
using Borland.Studio.ToolsAPI;
using PDIMain10;
using Xunit;

// One class: every test here uses the static form, so none run in parallel.
public class FormPDInterFaceTests
{
	/// <summary>
	/// Must match the path the key handler reads.
	/// </summary>
	static System.String aFileGoTo = System.Environment.GetEnvironmentVariable("TMP") + "\\ProDelphiDotNet.GoTo";

	static void SendKey()
	{
		TFormPDInterFace aForm = PDIMain10.Units.PDIMain10.FormPDInterFace;
		// 0x100 is WM_KEYDOWN, handled at once, so its effects are visible when SendKey returns.
		System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(aForm.Handle, 0x100, (System.IntPtr) System.Windows.Forms.Keys.G, System.IntPtr.Zero);
		aForm.WindowTarget.OnMessage(ref m);
	}

	[Fact]
	public void RegisterDeletesStaleRequestAndHidesForm()
	{
		System.IO.File.WriteAllText(aFileGoTo, "stale");
		TFormPDInterFace.IDERegister();
		Assert.False(System.IO.File.Exists(aFileGoTo));
		Assert.False(PDIMain10.Units.PDIMain10.FormPDInterFace.Visible);
		TFormPDInterFace.Destroyed(null, System.EventArgs.Empty);
	}

	[Fact]
	public void UnregisterFreesFormAndClearsField()
	{
		TFormPDInterFace.IDERegister();
		TFormPDInterFace aForm = PDIMain10.Units.PDIMain10.FormPDInterFace;
		TFormPDInterFace.Destroyed(null, System.EventArgs.Empty);
		Assert.True(aForm.IsDisposed);
		Assert.Null(PDIMain10.Units.PDIMain10.FormPDInterFace);
	}

	[Fact]
	public void KeyWithRequestGoesToFileAndLine()
	{
		TFormPDInterFace.IDERegister();
		System.IO.File.WriteAllLines(aFileGoTo, new System.String[] { "Unit1.pas", "42" });
		SendKey();
		// Unregistering before the asserts means a failed assert still leaves no form behind for
		// the next test.
		TFormPDInterFace.Destroyed(null, System.EventArgs.Empty);
		Assert.Equal("Unit1.pas", BorlandIDE.LastFileName);
		Assert.Equal(42, BorlandIDE.LastLineNumber);
		Assert.False(System.IO.File.Exists(aFileGoTo));
	}

	[Fact]
	public void KeyWithoutRequestOpensNothing()
	{
		// The static field outlives each test, so an earlier "Unit1.pas" would otherwise pass this
		// check.
		BorlandIDE.LastFileName = null;
		TFormPDInterFace.IDERegister();
		SendKey();
		TFormPDInterFace.Destroyed(null, System.EventArgs.Empty);
		Assert.Null(BorlandIDE.LastFileName);
	}
}
