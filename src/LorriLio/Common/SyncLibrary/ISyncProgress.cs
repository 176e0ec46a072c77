/*
 * Declares progress callbacks for three stages, download, unpack and save. Each stage has start,
 * update and stop calls carrying byte counts: start and stop take totals, and update takes a
 * current count.
 */
namespace LorriLio.Common.SyncLibrary
{
    public interface ISyncProgress
    {
        void OnStartDownloadProgress(long totalBytes);

        void OnUpdateDownloadProgress(long downloadBytes);

        void OnStopDownloadProgress(long downloadTotalBytes);

        void OnStartUnpackProgress(long totalBytes);

        void OnUpdateUnpackProgress(long unpackBytes);

        void OnStopUnpackProgress(long upackTotalBytes);

        void OnStartSaveProgress(long totalBytes);

        void OnUpdateSaveProgress(long saveBytes);

        void OnStopSaveProgress(long saveTotalBytes);
    }
}
