// A stand-in for the IDE's Open Tools API that opens no editor: it keeps where the IDE was sent.
namespace Borland.Studio.ToolsAPI
{
	public interface IOTAActionService
	{
		bool OpenFile(System.String FileName);
	}

	public interface IOTAEditPosition
	{
		bool GotoLine(int LineNumber);
	}

	public class BorlandIDE : IOTAActionService, IOTAEditPosition
	{
		public static System.String LastFileName;
		public static int LastLineNumber;

		public static System.Object GetService(System.Type ServiceType)
		{
			return new BorlandIDE();
		}

		public bool OpenFile(System.String FileName)
		{
			LastFileName = FileName;
			return true;
		}

		public bool GotoLine(int LineNumber)
		{
			LastLineNumber = LineNumber;
			return true;
		}
	}
}
