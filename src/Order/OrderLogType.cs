/*
 * Codes for the kind of change an order log entry records. Values run unbroken from 0 to 19: hex
 * up to 0x10 (16), then decimal, so CreateOrder at 17 directly follows ModifyHouseCode.
 */
namespace Selnotec.ERP.Model.Order
{
    public enum OrderLogType
    {
        UnKnown = 0x00,
        ModifyAddressee = 0x01,
        ModifyAddress = 0x02,
        ModifyTransfer = 0x03,
        ModifyPostalCode = 0x04,
        ModifyContact = 0x05,
        ModifyPayment = 0x06,
        ModifyDetail = 0x07,
        AddDetail = 0x08,
        DelDetail = 0x09,
        ModifyNeedInvoice = 0x0A,
        ModifyInvoiceInfo = 0x0B,
        ModifyStatus = 0x0C,
        ModifyComment = 0x0D,
        ModifyDetailNum = 0x0E,
        ModifyDetailSize = 0x0F,
        ModifyHouseCode = 0x10,
        CreateOrder = 17,
        SaveModify = 18,
        Payment = 19
    }
}
