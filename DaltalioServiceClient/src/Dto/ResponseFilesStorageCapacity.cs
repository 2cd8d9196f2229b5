/*
 * Nullable so that a missing limit or usage stays null rather than zero.
 */
namespace Daltalio.ServiceClient.Dto
{
    public class ResponseFilesStorageCapacity
    {
        public double? Limit { get; set; }
        public double? Used { get; set; }
    }
}
