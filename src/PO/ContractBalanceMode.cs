namespace Selnotec.ERP.Model.PO
{
    public enum ContractBalanceMode
    {
        /// <summary>
        /// Lowercase member names. Numbering starts at 1, so 0 matches no member.
        /// </summary>
        sum = 1,
        voucher = 2
    }
}
