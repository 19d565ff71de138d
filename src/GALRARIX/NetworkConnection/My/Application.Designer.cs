using GALRARIX.NetworkConnection.My;
using System;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Diagnostics;
namespace GALRARIX.NetworkConnection.My
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	internal sealed class MyProject
	{
		
	[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
		[global::System.Diagnostics.DebuggerHidden()]
		internal static MyComputer Computer
		{
			get
			{
				return m_ComputerObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
		[global::System.Diagnostics.DebuggerHidden()]
		internal static MyApplication Application
		{
			get
			{
				return m_AppObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
		[global::System.Diagnostics.DebuggerHidden()]
		internal static Microsoft.VisualBasic.ApplicationServices.User User
		{
			get
			{
				return m_UserObjectProvider.GetInstance;
			}
		}
		
		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
		[global::System.Diagnostics.DebuggerHidden()]
		internal static MyWebServices WebServices
		{
			get
			{
				return m_MyWebServicesObjectProvider.GetInstance;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
		internal sealed class MyWebServices
		{
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override bool Equals(object o)
			{
				return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
			}
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			internal new System.Type GetType()
			{
				return typeof(MyProject.MyWebServices);
			}
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			private static T Create__Instance__<T>(T instance) where T : new()
			{
				if (object.ReferenceEquals(instance, null))
				{
					return new T();
				}
				else
				{
					return instance;
				}
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance)
			{
				instance = default(T);
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public MyWebServices()
			{
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
		internal sealed class ThreadSafeObjectProvider<T> where T : new()
		{
			private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
			
			internal T GetInstance
			{
				[global::System.Diagnostics.DebuggerHidden()]
				get
				{
					T Value = m_Context.Value;
					if (Value == null)
					{
						Value = new T();
						m_Context.Value = Value;
					}
					return Value;
				}
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public ThreadSafeObjectProvider()
			{
				m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
			}
		}
		
		private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();
		private static readonly MyProject.ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<MyApplication>();
		private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
		private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();
	}
}

namespace GALRARIX.NetworkConnection.My
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
	{
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MyApplication()
		{
		}
	}
}

namespace GALRARIX.NetworkConnection.My
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal partial class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
	{
		[global::System.Diagnostics.DebuggerHiddenAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public MyComputer() : base()
		{
		}
	}
}
