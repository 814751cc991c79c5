/*
 * Wraps reflection so callers can create, call, read and subscribe to objects from libraries
 * loaded at run time without compile-time references. Most helpers return null or
 * DialogResult.None, or do nothing, when given a null instance or an empty name instead of
 * throwing; AddEvent has no such guard. The exception helpers unwrap reflection wrappers and
 * format an exception and its inner exception into a readable report.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

namespace Hand.Fendevio.Lambda.DataIntegration
{
    /// <summary>外部DLLのユーティリティークラス</summary>
    public class UtilityDynamicDll
    {
        /// <summary>インスタンス生成</summary>
        /// <param name="assembly_">アセンブリインスタンス</param>
        /// <param name="typeName_">Namespaceも含んだクラス名</param>
        /// <param name="args_">コンストラクタ引数</param>
        /// <returns>返却値</returns>
        /// <remarks>生成されたインスタンスはUsingで明示的に破棄してください</remarks>
        public static object CreateInstance(Assembly assembly_, string typeName_, object[] args_)
        {
            if (assembly_ == null)
            {
                return null;
            }
            // Type lookup is case-sensitive and the constructor is chosen to fit args_. An unknown
            // type name yields null rather than an exception.
            return assembly_.CreateInstance(typeName_, false, BindingFlags.CreateInstance, null, args_, null, null);
        }

        /// <summary></summary>
        public static DialogResult ShowDialog(object instance_, Form parentForm_)
        {
            if (instance_ == null)
            {
                // None is never OK, so callers treat a missing form as cancelled.
                return DialogResult.None;
            }
            Type t = instance_.GetType();
            // Resolves a ShowDialog overload that accepts a Form, so the loaded form is shown
            // modal over parentForm_.
            MethodInfo m = t.GetMethod("ShowDialog", new Type[] { typeof(Form) });
            return (DialogResult)m.Invoke(instance_, new object[] { parentForm_ });
        }

        /// <summary></summary>
        public static object InvokeMethod(object instance_, string name_, object[] args_)
        {
            if (instance_ == null || string.IsNullOrEmpty(name_))
            {
                return null;
            }
            Type t = instance_.GetType();
            // Looks up public methods by name only, so an overloaded name makes the lookup fail.
            MethodInfo m = t.GetMethod(name_);
            return m.Invoke(instance_, args_);
        }

        /// <summary></summary>
        public static object GetProperty(object instance_, string name_)
        {
            if (instance_ == null || string.IsNullOrEmpty(name_))
            {
                return null;
            }
            Type t = instance_.GetType();
            PropertyInfo p = t.GetProperty(name_);
            // Callers cast the result to the expected type, for example to bool for IsLogin.
            return p.GetValue(instance_, null);
        }

        /// <summary></summary>
        public static void SetProperty(object instance_, string name_, object value_)
        {
            if (instance_ == null || string.IsNullOrEmpty(name_))
            {
                return;
            }
            Type t = instance_.GetType();
            PropertyInfo p = t.GetProperty(name_);
            // The value is first converted to the property's declared type; for example, the
            // string "2" assigned to an int property becomes 2.
            p.SetValue(instance_, Convert.ChangeType(value_, p.PropertyType), null);
        }

        /// <summary></summary>
        public static void AddEvent(object target_, string eventName_, object withMethod_, string methodName_)
        {
            EventInfo ei = target_.GetType().GetEvent(eventName_);
            // The handler is searched only among non-public instance methods of withMethod_, and
            // its signature must fit the event's delegate type.
            ei.AddEventHandler(target_, Delegate.CreateDelegate(ei.EventHandlerType, withMethod_, withMethod_.GetType().GetMethod(methodName_
                , BindingFlags.Instance | BindingFlags.NonPublic)));
        }

        /// <summary>例外の原因を取得</summary>
        /// <param name="ex_">検査する例外</param>
        /// <returns>検査した結果の例外</returns>
        public static Exception GetCauseException(Exception ex_)
        {
            // Follows nested TargetInvocationException wrappers down to the first other exception.
            // A wrapper around a wrapper around an IOException returns the IOException, and null
            // returns null.
            if (ex_ is TargetInvocationException)
            {
                return GetCauseException(ex_.InnerException);
            }
            else
            {
                return ex_;
            }
        }

        /// <summary></summary>
        public static string GetExceptionDetailString(Exception ex_)
        {
            StringBuilder sb = new StringBuilder();

            // A null exception yields an empty string.
            if (ex_ != null)
            {
                sb.Append(ex_.Message);
                sb.Append("\r\n\r\n");
                sb.Append("\r\n\r\n--------------------------------------------\r\n\r\n");

                // Only the immediate inner exception is written, with its separator, followed by
                // the outer exception's own details.
                GetInnerExceptionDetailString(ex_.InnerException, sb);
                GetDetailString(ex_, sb);
            }

            return sb.ToString();
        }

        /// <summary></summary>
        private static void GetInnerExceptionDetailString(Exception ex_, StringBuilder sb_)
        {
            if (ex_ != null && sb_ != null)
            {
                GetDetailString(ex_, sb_);
                sb_.Append("\r\n\r\n--------------------------------------------\r\n\r\n");
            }
        }

        /// <summary></summary>
        private static void GetDetailString(Exception ex_, StringBuilder sb_)
        {
            if (ex_ != null && sb_ != null)
            {
                sb_.Append("【Message】\r\n     ");
                sb_.Append(ex_.Message);
                sb_.Append("\r\n");
                sb_.Append("【Exception】\r\n     ");
                sb_.Append(ex_.GetType().Name);
                sb_.Append("\r\n");
                // The stack trace section is left out when there is no trace, as for an exception
                // that was never thrown.
                if (ex_.StackTrace != null)
                {
                    sb_.Append("【StackTrace】\r\n  ");
                    // Starts a new indented line before each occurrence of 場所 in the trace text.
                    sb_.Append(ex_.StackTrace.Replace("場所", "\r\n  場所"));
                    sb_.Append("\r\n");
                }
                sb_.Append("【Source】\r\n     ");
                sb_.Append(ex_.Source);
            }
        }
    }
}
