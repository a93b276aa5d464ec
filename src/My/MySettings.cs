/*
 * Provides one shared application settings object whose members are synchronized across threads.
 * The first read of Default subscribes a Shutdown handler that saves the settings when the
 * application's SaveMySettingsOnExit flag is set. MySettingsProperty.Settings hands out that same
 * instance.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace ProblemMiniGen.My

{

    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal static class MySettingsProperty
	{
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		internal static global::ProblemMiniGen.My.MySettings Settings {
			get {
				return global::ProblemMiniGen.My.MySettings.Default;
			}
		}
	}
}

namespace ProblemMiniGen.My
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// Created once per type load and wrapped by Synchronized, so every caller shares this one
		/// instance.
		/// </summary>
		private static global::ProblemMiniGen.My.MySettings defaultInstance = ((global::ProblemMiniGen.My.MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::ProblemMiniGen.My.MySettings())));
		#region "My.Settings Auto-Save Functionality"
		private static bool addedHandler;
		private static object addedHandlerLockObject = new object();
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MySettings()
		{
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		private static void AutoSaveSettings(object sender, global::System.EventArgs e)
		{
			if (global::ProblemMiniGen.My.MyProject.Application.SaveMySettingsOnExit)
			{
				// Settings resolves to Default again, but addedHandler is already true by then, so
				// no second subscription occurs.
				global::ProblemMiniGen.My.MySettingsProperty.Settings.Save();
			}
		}
		#endregion
		public static MySettings Default {
			get {
				
				// The unlocked check skips the lock once the handler is attached. The second check
				// inside the lock stops two threads from both attaching it, which would save twice
				// on shutdown.
				if (!addedHandler) {
					lock(addedHandlerLockObject) {
						if (!addedHandler) {
							global::ProblemMiniGen.My.MyProject.Application.Shutdown += AutoSaveSettings;
							addedHandler = true;
						}
					}
				}
				return defaultInstance;
			}
		}
	}
}
