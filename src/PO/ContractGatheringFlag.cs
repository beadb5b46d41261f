namespace Selnotec.ERP.Model.PO
{
    public enum ContractGatheringFlag
    {
        /// <summary>
        /// The implicit values are wait 0, part 1 and finish 2. Inserting a member in the middle
        /// would shift the stored codes.
        /// </summary>
        wait,
        part,
        finish
    }
}
