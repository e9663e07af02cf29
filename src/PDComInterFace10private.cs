/*
 * Builds a small fixed-size form that starts minimized and stays out of the taskbar, and keeps one
 * shared instance of it in a static field of PDIMain10. IDERegister creates that instance, deletes
 * a leftover ProDelphiDotNet.GoTo file from the TMP directory, and hides the form. Destroyed frees
 * the instance and clears the field. Static constructors run the unit initializers first, and
 * __Class can create new instances on request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Vcl.Units;
using Borland.Delphi.Units;
using Borland.Delphi;
using PDIMain10.Units;
namespace PDIMain10
{
	[Borland.Delphi.TUnitNameAttribute("PDIMain10")]
	public partial class TFormPDInterFace : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		
		private void  InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(192, 23);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(200, 50);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(200, 50);
			this.Name = "TFormPDInterFace";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ProDelInterface10";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TasteGedrueckt);
		}
		
		protected override void  Dispose(bool Disposing)
		{
			if (Disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		public TFormPDInterFace()
		{
			InitializeComponent();
			// Each new instance is shown as soon as it is built, so the one created by IDERegister
			// stays visible until it sets Visible to false.
			this.Show();
		}
		
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class __Class : Borland.Delphi.__TClass
		{
			public __Class()
			{
				FInstanceTypeHandle = typeof(TFormPDInterFace).TypeHandle;
			}
			static __Class()
			{
				___lclass = new PDIMain10.TFormPDInterFace.__Class();
				// Running the form's static constructor also initializes the PDIMain10 unit, so
				// the shared field's class is ready.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormPDInterFace).TypeHandle);
			}
			public virtual System.Object ___Instance()
			{
				return new PDIMain10.TFormPDInterFace();
			}
			private static PDIMain10.TFormPDInterFace.__Class ___lclass;
		}
		
		static TFormPDInterFace()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PDIMain10.Units.PDIMain10).TypeHandle);
		}
		
		public static void  IDERegister()
		{
			PDIMain10.Units.PDIMain10.FormPDInterFace = new PDIMain10.TFormPDInterFace();
			System.String aFileDel = Borland.Vcl.Units.SysUtils.GetEnvironmentVariable("TMP") + "\\ProDelphiDotNet.GoTo";
			// The delete runs only when the file exists, so a missing file causes no error.
			if (Borland.Vcl.Units.SysUtils.FileExists(aFileDel))
			{
				Borland.Vcl.Units.SysUtils.DeleteFile(aFileDel);
			}
			PDIMain10.Units.PDIMain10.FormPDInterFace.Visible = false;
		}
		
		public static void  Destroyed(System.Object Sender, System.EventArgs E)
		{
			Borland.Delphi.TObjectHelper.Free(PDIMain10.Units.PDIMain10.FormPDInterFace);
			// The field is cleared after freeing, so later code sees null instead of a freed form.
			PDIMain10.Units.PDIMain10.FormPDInterFace = null;
		}
	}
}
namespace PDIMain10.Units
{
	public sealed class PDIMain10
	{
		public static TFormPDInterFace FormPDInterFace;
		
		private class Module
		{
			private TFormPDInterFace TFormPDInterFace;
		}
		static PDIMain10()
		{
			// The runtime and SysUtils units are initialized before InitializeUnit runs.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			InitializeUnit();
		}
		
		public static void  InitializeUnit()
		{
		}
	}
}
