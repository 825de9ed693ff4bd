using DevExpress.XtraEditors;

namespace SolvoRio.RA_UIControl
{
    public class Editor_Show
    {
        /// <summary>
        /// Puts the value into the editor, and locks it when it is not to be edited.
        /// </summary>
        public static void DataValue(DateEdit _Editor, object _Value, RA_enum.Editable _Editable)
        {
            _Editor.EditValue = _Value;
            _Editor.Properties.ReadOnly = _Editable == RA_enum.Editable.NotEdit;
        }
    }
}
