/*
 * Attribute that tags a form class with a form ID string; it applies only to classes, and
 * subclasses do not inherit it.
 */
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>帳票画面の帳票ID（画面クラスに付ける）</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class FormIDAttribute : Attribute
    {
        public FormIDAttribute(string id_)
        {
            ID = id_;
        }

        /// <summary>帳票ID</summary>
        public string ID { get; }
    }
}
