// A small working replacement for the parts of Borland's Delphi for .NET runtime
// (Borland.Delphi.dll, Borland.Vcl.dll) that the plug-in uses.
namespace Borland.Delphi
{
	public class TUnitNameAttribute : global::System.Attribute
	{
		public TUnitNameAttribute(global::System.String UnitName) { }
	}

	public class __TClass
	{
		protected global::System.RuntimeTypeHandle FInstanceTypeHandle;
	}

	public static class TObjectHelper
	{
		/// Delphi's Free: disposes the object, and does nothing for null.
		public static void Free(global::System.Object Obj)
		{
			(Obj as global::System.IDisposable)?.Dispose();
		}
	}
}
namespace Borland.Delphi.Units
{
	public sealed class System { }
}
namespace Borland.Vcl.Units
{
	public sealed class SysUtils
	{
		/// An unset variable gives an empty string, as in Delphi.
		public static global::System.String GetEnvironmentVariable(global::System.String Name)
		{
			return global::System.Environment.GetEnvironmentVariable(Name) ?? "";
		}

		public static bool FileExists(global::System.String FileName)
		{
			return global::System.IO.File.Exists(FileName);
		}

		public static bool DeleteFile(global::System.String FileName)
		{
			bool aExisted = FileExists(FileName);
			global::System.IO.File.Delete(FileName);
			return aExisted;
		}
	}
}
