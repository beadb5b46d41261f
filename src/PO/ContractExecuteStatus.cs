namespace Selnotec.ERP.Model.PO
{
    public enum ContractExecuteStatus
    {
        /// <summary>
        /// The implicit values are wait 0, handling 1, handled 2 and pay 3. Closed is fixed at 10,
        /// leaving room for stages in between.
        /// </summary>
        wait,
        handling,
        handled,
        pay,
        closed = 10
    }
}
