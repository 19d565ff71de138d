/*
 * Application settings class with one shared instance, wrapped by
 * ApplicationSettingsBase.Synchronized so it can be used from several threads. Default returns
 * that instance, and MySettingsProperty.Settings returns Default, giving the My.Settings access
 * path. No settings of its own are declared here.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.Configuration;
using System.Diagnostics;
namespace GALRARIX.HttpConnection.My
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
	{
		
		/// <summary>
		/// Created once when the class is first used; every access path returns this same object.
		/// </summary>
		private static MySettings defaultInstance = ((MySettings) (global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MySettings()
		{
		}

		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}
	}
}

namespace GALRARIX.HttpConnection.My
{
	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
	internal sealed class MySettingsProperty
	{
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
		internal static global::GALRARIX.HttpConnection.My.MySettings Settings
		{
			get
			{
				return global::GALRARIX.HttpConnection.My.MySettings.Default;
			}
		}
	}
}
