namespace WelraVan
{
	using System.Runtime.InteropServices;

	#region enum EShowHelpCommands

	/// <summary>
	/// Constants of EShowHelpCommands.
	/// </summary>
	[GuidAttribute("077954c7-7fd8-4c26-a79d-4f0a936ea670")]
   public enum EShowHelpCommands : int
	{
		/// <summary>
		/// Several members share a value: HELP_CONTENTS and HELP_INDEX are both 3, and
		/// HELP_SETCONTENTS and HELP_SETINDEX are both 5. ToString and a switch cannot tell these
		/// pairs apart, and two case labels for the same pair will not compile. The values are
		/// passed through as int.
		/// </summary>
		HELP_COMMAND = 0x102,
		/// <summary>
		/// Displays the index of a Help file. If the Help file does not have an index, the topic is displayed as usual and an invalid index error is reported. If it has more than one index, the most recently displayed index is restored. If there is no index, an error is returned. If the file is not compiled with index information, the current topic is displayed and an error is returned. If multiple windows are open using WinHelp, the request succeeds if it finds an open Help window that is associated with the specified Help file. This command can be appended to any application name, for example:<br/>WinHelp.Exe Sales.Hlp>Branch:3<br/>This loads the Sales.Hlp file and displays the index of the file.
		/// </summary>
		HELP_CONTENTS = 0x0003,
		/// <summary>
		/// Displays a topic identified by a context identifier. When an application uses the WinHelp function to request a topic from a Help file, it must use the topic context identifier. WinHelp displays the specified topic. Notice that this is the same command used by the WinHelp function, when you specify HELP_CONTEXT in the uCommand parameter. This command can be appended to any application name, for example:<br/>WinHelp.Exe Sales.Hlp>Branch:3<br/>This loads the Sales.Hlp file and displays the topic identified by the 3 context identifier.
		/// </summary>
		HELP_CONTEXT = 0x0001,
		/// <summary>
		/// Displays the topic identified by a context identifier in a pop-up window. When an application uses the WinHelp function to request a topic from a Help file, it must specify the topic's context identifier. WinHelp displays the specified topic in a pop-up window located at the current cursor position. Pop-up windows are typically used to display short explanations of terms or to display graphics.
		/// </summary>
		HELP_CONTEXTPOPUP = 0x008,
		/// <summary>
		/// Displays the specified Help file. This command should be used in most cases because it ensures that the specified Help file is being viewed. If the specified Help file is being viewed, the existing contents window is redisplayed.
		/// </summary>
		HELP_FORCEFILE = 0x009,
		/// <summary>
		/// Displays help for using Help.
		/// </summary>
		HELP_HELPONHELP = 0x004,
		/// <summary>
		/// Displays the index of the specified Help file. If the Help file has no index, or if there is an index but it is empty, an error is returned. If a Help file has more than one index, each window type saves which index was most recently viewed, and returns to that index if another HELP_INDEX command is called.
		/// </summary>
		HELP_INDEX = 0x0003,
		/// <summary>
		/// Displays the topic specified in the key parameter. WinHelp searches the Help file's keyword table for the specified keyword and displays the Help topic associated with that keyword. The keyword must match one of the entries in the specified Help file's keyword table exactly. If more than one entry matches, Help displays the Index tab and lets the user select the entry to display.
		/// </summary>
		HELP_KEY = 0x101,
		/// <summary>
		/// Display help for a keyword. This command is unimplemented, and always returns FALSE.
		/// </summary>
		HELP_MULTIKEY = 0x201,
		/// <summary>
		/// Searches the full-text search index to the Help file and displays the Search tab in the Help Topics dialog box listing the topics that match the keyword provided in the key parameter.
		/// </summary>
		HELP_PARTIALKEY = 0x105,
		/// <summary>
		/// Closes all second-tier windows associated with a Help file. Applications should always distinguish between being the last application using the Help file and being one of several applications using the Help file. If an application that is using the Help file is the last application using the Help file, the application must call WinHelp with the HELP_QUIT command before calling the PostQuitMessage function to end the application.<br/>When closing the application with PostQuitMessage, always call WinHelp with the HELP_QUIT command first, to give the help window a chance to close itself properly.<br/>HELP_QUIT would be issued in response to a command which would normally cause the application to close, such as closing the main window or choosing an Exit command from a menu.
		/// </summary>
		HELP_QUIT = 0x002,
		/// <summary>
		/// Obsolete. Specifies the currently displayed topic of the specified Help file as the topic to be displayed when the user clicks the Contents button in the Help window for that Help file.<br/>Windows 95: This value is supported and has the same value as HELP_SETINDEX.
		/// </summary>
		HELP_SETCONTENTS = 0x005,
		/// <summary>
		/// Specifies the given topic of the specified Help file as the current index. Typically, this command is not used to display a particular entry, but to set which index will be displayed later.<br/>Windows 95/NT: Use the HELP_SETCONTENTS value instead.
		/// </summary>
		HELP_SETINDEX = 0x005,
		/// <summary>
		/// Specifies the suggested size and position of a Help window. The lpszData member must point to a binary HELPWININFO structure.<br/>If the HELPWININFO structure specifies that the window should be visible, then the window will be sized and positioned as specified regardless of whether the Help system already has a window displayed. If the structure specifies that the window should not be visible, then the Help system will automatically reset the x, y, width, height, and maximized members of the structure to correspond with the window's current position.<br/>If this command is not called, the help window will use the default size and position. This command must be appended to a global application name, for example:<br/>GlobalApp.exe>SETWINPOS4
		/// </summary>
		HELP_SETWINPOS = 0x203,
		/// <summary>
		/// Displays the Find Tab of the Help Topics dialog box. This command must be appended to a global application name, for example:<br/>GlobalApp.exe>FINDER
		/// </summary>
		HELP_FINDER = 0x00B,
	}

	#endregion

	#region enum EShowHelpWindowPos

	/// <summary>
	/// Constants of EShowHelpWindowPos.
	/// </summary>
	[GuidAttribute("a9c5fe98-079e-494c-9c96-a0f4de3ddacd")]
   public enum EShowHelpWindowPos : int
	{
		/// <summary>
		/// Hides the window and activates another window.
		/// </summary>
		SW_HIDE,
		/// <summary>
		/// Maximizes the specified window.
		/// </summary>
		SW_MAXIMIZE = 3,
		/// <summary>
		/// Minimizes the specified window and activates the next top-level window in the Z order.
		/// </summary>
		SW_MINIMIZE = 6,
		/// <summary>
		/// Activates the window and displays it in its current size and position.
		/// </summary>
		SW_SHOW = 5,
		/// <summary>
		/// Maximizes the specified window.
		/// </summary>
		SW_SHOWMAXIMIZED = 3,
		/// <summary>
		/// Activates the window and displays it as a minimized window.
		/// </summary>
		SW_SHOWMINIMIZED = 2,
		/// <summary>
		/// Displays the window as a minimized window. The active window remains active.
		/// </summary>
		SW_SHOWMINNOACTIVE = 7,
		/// <summary>
		/// Displays the window in its current state. The active window remains active.
		/// </summary>
		SW_SHOWNA = 8,
		/// <summary>
		/// Displays a window in its most recent size and position. The active window remains active.
		/// </summary>
		SW_SHOWNOACTIVATE = 4,
		/// <summary>
		/// Activates and displays a window. If the window is minimized or maximized, Windows restores it to its original size and position. An application should specify this flag when restoring a minimized window.
		/// </summary>
		SW_SHOWNORMAL = 1,
	}

	#endregion

   #region enum EncDecFormat

   /// <summary>
   /// Constants that specify the format to be used for the source or destination data when encoding or decoding Base64 data.
   /// </summary>
   [GuidAttribute("79f1c4c2-d5e3-4bbc-aca5-9309b7571d64")]
   public enum EncDecFormat 
	{
		/// <summary>
		/// These explicit values are what crosses the COM boundary. Reordering or renumbering the
		/// members changes the meaning for the component.
		/// </summary>
		edfBase64 = 0,
		edfHex = 1,
		edfHexAscii = 2,
		/// <summary>
		/// The values run 0 through 5 without gaps. A cast from an int outside that range still
		/// compiles but names no member.
		/// </summary>
		edfHexAddr = 3,
		edfHexAsciiAddr = 4,
		edfHexRaw = 5,
	}

	#endregion

   #region enum EncodeFolding

   /// <summary>
   /// Constants of EncodeFolding.
   /// </summary>
   [GuidAttribute("af43d831-8e7c-4815-a927-d709b36589ef")]
	public enum EncodeFolding
	{
		/// <summary>
		/// Every 64 chars is followed by a CrLf.
		/// </summary>
		efCrLf = 0,
		/// <summary>
		/// Every 64 chars is followed by a Lf. Use this if you are sending data by email or to OpenVMS.
		/// </summary>
		efLf = 1,
		/// <summary>
		/// No folding is applied.
		/// </summary>
		efNoFolding = 2,
	}


	#endregion

}
