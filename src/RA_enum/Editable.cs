/*
 * Whether an editor may be changed; NotEdit makes Editor_Show lock it.
 */
namespace SolvoRio.RA_enum
{
    public enum Editable
    {
        YesEdit,
        NotEdit
    }
}
