/*
 * Starts the help viewer on an anchor within the game's help page, for both the main contents and
 * the hints section. It does this through a native process-creation call in CoreDll. Each public
 * launcher goes through CreateProc and turns a failed start into an exception, so callers must be
 * ready to catch it.
 */
using System;
using System.Runtime.InteropServices;

namespace AIFootball
{
	/// <summary>
	/// Helpers
	///		- putting all small functions here so the main form code isn't so cluttered
	/// </summary>
	public class Helper
	{		
		#region Launch Help
		public static void LaunchHelp()
		{
			//launch PEGHELP.EXE
			if ( !CreateProc("peghelp.exe", "aifootball.htm#Main_Contents", null) )
				throw new Exception("Could not launch Help");
		}//LaunchHelp

		public static void LaunchHints()
		{
			//launch PEGHELP.EXE
			if ( !CreateProc("peghelp.exe", "aifootball.htm#hints", null) )
				throw new Exception("Could not launch Help");
		}//LaunchHints
		#endregion

		#region Launch Proc
		[DllImport("CoreDll.DLL", SetLastError = true) ]
		private static extern int CreateProcess(
			string  imageName, 
			string  cmdLine, 
			IntPtr lpProcessAttributes, 
			IntPtr lpThreadAttributes, 
			int     boolInheritHandles, 
			int     dwCreationFlags, 
			IntPtr lpEnvironment, 
			IntPtr lpszCurrentDir,
			byte[]  si, 
			ProcessInfo pi

			);			
		 
		[DllImport("CoreDll.dll") ]
		private static extern int	GetLastError();
				
		/// <summary>
		/// When no ProcessInfo is supplied, a new one is made so the native call always has an
		/// object to fill. A zeroed 128-byte buffer goes in the si slot. A zero return from
		/// CreateProcess means the start failed and becomes false.
		/// </summary>
		private static bool CreateProc( string ExeName, string CmdLine, ProcessInfo pi ) {
			if (pi==null) {pi=new ProcessInfo();}
			byte[] start=new byte[128];
			if ( CreateProcess( ExeName, CmdLine, IntPtr.Zero, IntPtr.Zero, 0,0,IntPtr.Zero, IntPtr.Zero, start,  pi  )==0) 
				return false;
			return true;
		}
		#endregion
	}//end class Helper

	/// <summary>
	/// Sequential layout keeps the fields in declared order so the native call can fill the two
	/// handles and then the two ids.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class ProcessInfo 
	{
		public IntPtr hProcess;	
		public IntPtr hThread;	
		public int	ProcessId;	
		public int	ThreadId;	
	}//end class ProcessInfo

}//end namespace
