/*
 * Position of a signature field, read as four numbers from the upload reply.
 */
namespace Daltalio.ServiceClient.Dto
{
    public class ResponseDocumentsSignatureItem
    {
        public double PercentX { get; set; }
        public double PercentY { get; set; }
        public double PercentWidth { get; set; }
        public double PercentHeight { get; set; }
    }
}
