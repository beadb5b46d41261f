namespace Selnotec.ERP.Model.PO
{
    public enum EnumRatifyFlag
    {
        /// <summary>
        /// The implicit values are wait 0, pass 1 and deny 2, so an unset value reads as wait.
        /// </summary>
        wait,
        pass,
        deny
    }
}
