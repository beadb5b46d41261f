namespace Selnotec.ERP.Model.PO
{
    public enum PrePayType
    {
        /// <summary>
        /// Numbering starts at 1, so a default 0 value matches no member.
        /// </summary>
        pay = 1,
        minus = 2
    }
}
