using DevExpress.XtraEditors;
using System;

namespace SolvoRio.RA_UIControl
{
    public class Editor_Get
    {
        /// <summary>
        /// The editor's date; DateTime.MinValue when it holds none.
        /// </summary>
        public static DateTime Date_Value(DateEdit _Editor)
        {
            return _Editor.EditValue is DateTime ? (DateTime)_Editor.EditValue : DateTime.MinValue;
        }
    }
}
