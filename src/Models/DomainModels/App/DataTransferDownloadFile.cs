/*
 * Payload holding the voucher code of a data transfer whose file is to be downloaded.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferDownloadFile
	{
		public DataTransferDownloadFile(string voucherCode)
		{
			VoucherCode = voucherCode;
		}

		public string VoucherCode { get; set; }
	}
}
