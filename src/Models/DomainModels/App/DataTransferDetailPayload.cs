/*
 * Payload that wraps one DataTransferModel, passed to its constructor and exposed as
 * DataTransferDetail.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class DataTransferDetailPayload
    {
        public DataTransferDetailPayload(DataTransferModel dataTransfer)
        {
            DataTransferDetail = dataTransfer;
        }

        public DataTransferModel DataTransferDetail { get; set; }
    }
}
