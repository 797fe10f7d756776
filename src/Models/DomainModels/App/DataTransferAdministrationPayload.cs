/*
 * Payload wrapping the voucher code that an administration action on a data transfer refers to.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferAdministrationPayload
    {
        public DataTransferAdministrationPayload(String voucherCode)
        {
            VoucherCode = voucherCode;
        }

        public String VoucherCode { get; set; }
    }
}
