/*
 * Exposes the My helpers for a web application. The computer, user and log objects are each served
 * by a ThreadSafeObjectProvider, which creates its object on first use and keeps it in a
 * ContextValue, so later reads in the same context return the same object. The request and
 * response properties cache nothing: each read looks up the current HttpContext and gives null
 * when there is none, such as on a thread with no request.
 */
namespace My
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.Devices;
    using Microsoft.VisualBasic.Logging;
    using Microsoft.VisualBasic.MyServices;
    using Microsoft.VisualBasic.MyServices.Internal;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.ServerComputer
    {
        
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
    
    /// <summary>
    /// My
    /// </summary>
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    sealed internal class MyProject
    {
        
        /// <summary>
        /// Static and readonly, so one provider of each kind is shared by all callers; the objects
        /// themselves are held in each provider's ContextValue.
        /// </summary>
        private readonly static ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        
        private readonly static ThreadSafeObjectProvider<WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<WebUser>();
        
        private readonly static ThreadSafeObjectProvider<AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<AspLog>();
        
        /// <summary>
        /// Returns information about the host computer.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // The first read in a context constructs the MyComputer, and later reads in that
                // context return the same one.
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// Returns information for the current Web user.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // Same lazy path as Computer: one WebUser is created per context on first read.
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Request")]
        internal static global::System.Web.HttpRequest Request
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // Read once into a local so the null test and the member access use the same
                // context object.
                global::System.Web.HttpContext _CurrentHttpContext = global::System.Web.HttpContext.Current;
                if ((_CurrentHttpContext != null))
                {
                    return _CurrentHttpContext.Request;
                }
                else
                {
                    // Null outside a request, so callers must check the result before using it.
                    return null;
                }
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Response")]
        internal static global::System.Web.HttpResponse Response
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // Looked up on every read, so the Response always belongs to the request current
                // at the time of the call.
                global::System.Web.HttpContext _CurrentHttpContext = global::System.Web.HttpContext.Current;
                if ((_CurrentHttpContext != null))
                {
                    return _CurrentHttpContext.Response;
                }
                else
                {
                    return null;
                }
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application.Log")]
        internal static AspLog Log
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // One AspLog per context, created the first time Log is read.
                return m_LogObjectProvider.GetInstance;
            }
        }
        
        [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        sealed internal class ThreadSafeObjectProvider<T>
        where T : new()
        {
            
            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
            
            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    T Instance = this.m_Context.Value;
                    // A null value means nothing has been stored yet for this context, which
                    // triggers creation.
                    if ((Instance == null))
                    {
                        Instance = new T();
                        // Stored back so the next read in this context reuses the same object
                        // instead of building another.
                        this.m_Context.Value = Instance;
                    }
                    return Instance;
                }
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public ThreadSafeObjectProvider()
            {
                // Each provider owns its own ContextValue, so the three providers never see each
                // other's objects.
                this.m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }
}
