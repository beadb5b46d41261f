/*
 * Three members numbered from 1, so the default value 0 names none of them.
 */
namespace Selnotec.ERP.Model.Order
{
    public enum SendHouseType
    {
        Local = 1,
        Sh = 2,
        Gz = 3
    }
}
