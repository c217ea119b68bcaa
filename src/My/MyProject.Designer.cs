namespace PierSpandrelLabel.My
{
    using System.CodeDom.Compiler;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
	
	
	
	[GeneratedCode("MyTemplate", "11.0.0.0")]
	[StandardModule]
	[HideModuleName()]
	internal sealed class MyProject
	{
		
		private static MyProject.ThreadSafeObjectProvider<MyProject.MyForms> m_MyFormsObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyForms>();
		
		private static readonly MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
		
		private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();
		
		private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();
		
		private static readonly MyProject.ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<MyApplication>();

        [HelpKeyword("My.Forms")]
        internal static MyProject.MyForms Forms
        {
            [DebuggerHidden()]
            get
            {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }
        
        [HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        [HelpKeyword("My.WebServices")]
        internal static MyProject.MyWebServices WebServices
        {
            [DebuggerHidden()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        [HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [DebuggerHidden()]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }
        
        [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            
            [ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public PierSpandrel m_PierSpandrel;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public Start m_Start;
			
			[DebuggerHidden()]
			private static T Create__Instance__<T>(T instance) where T : global::System.Windows.Forms.Form, new()
			{
                static bool SetProjectError(Exception exception)
                {
                    ProjectData.SetProjectError(exception);
                    return true;
                }

                if ((instance == null) || instance.IsDisposed)
                {
                    if (m_FormBeingCreated != null)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate", Array.Empty<string>()));
                        }
                    }
                    else
                    {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
					
                    m_FormBeingCreated.Add(typeof(T), null);
					
					try 
					{
						return new T();
					}
					catch (global::System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && ex.InnerException != null)
					{
						string t = Utils.GetResourceString("WinForms_SeeInnerException", [ex.InnerException.Message]);
						throw new InvalidOperationException(t, ex.InnerException);
					}
					finally
					{
						m_FormBeingCreated.Remove(typeof(T));
					}
                }
                else
                {
                    return instance;
                }
			}
			
			[DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
			{
				instance.Dispose();
				instance = default(T);
			}
			
			[DebuggerHidden()]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public MyForms()
			{
            }
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override bool Equals(object? o)
			{
				return base.Equals(RuntimeHelpers.GetObjectValue(o));
			}
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			internal new global::System.Type GetType()
			{
				return typeof(MyProject.MyForms);
			}
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
			
			public PierSpandrel PierSpandrel
			{
				[DebuggerHidden()]
				get
				{
					m_PierSpandrel = Create__Instance__(m_PierSpandrel);
					return m_PierSpandrel;
				}
				[DebuggerHidden()]
				set
				{
					if ((value == m_PierSpandrel)) return;
                    if (value is not null)
                    {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
					Dispose__Instance__(ref m_PierSpandrel);
				}
			}
			
			public Start Start
			{
				[DebuggerHidden()]
				get
				{
					m_Start = Create__Instance__(m_Start);
					return m_Start;
				}
				[DebuggerHidden()]
				set
				{
					if ((value == m_Start)) return;
                    if (value is not null)
                    {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
					Dispose__Instance__(ref m_Start);
				}
			}
        }
        
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {

            [EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden()]
			public override bool Equals(object? o)
			{
				return base.Equals(RuntimeHelpers.GetObjectValue(o));
			}
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden()]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden()]
			internal new global::System.Type GetType()
			{
				return typeof(MyProject.MyWebServices);
			}
			
			[EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden()]
			public override string ToString()
			{
				return base.ToString();
			}
            
			[DebuggerHidden()]
			private static T Create__Instance__<T>(T instance) where T : new()
			{
				return instance ?? new T();
			}
			
			[DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance)
			{
				instance = default(T);
			}
			
			[DebuggerHidden()]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public MyWebServices()
			{
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T>
            where T: new()
        {
            [ThreadStatic]
            static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    if ((m_ThreadStaticValue is null))
                    {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
            
            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}
