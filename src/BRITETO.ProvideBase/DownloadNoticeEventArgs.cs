/*
 * Describes download progress reports through an enum that names the stage and an argument class
 * that carries file and package counts, sizes and any error.
 */
using System;

namespace BRITETO.ProvideBase
{
    // 下载 (固件) 的各个阶段, BasePrinter.DownloadNotice 事件依次报告
    public enum DownloadNoticeEventType
    {
        CountPackets,
        OpenPort,
        StartDownload,
        Downloading,
        CompleteOnePacket,
        DowloandFinish,
        DownloadFailed,
        Error,
        ClosePort
    }

    /// <summary>
    /// This is a plain carrier: every property can be set with no checks, so whoever raises the
    /// event fills in the fields that fit the EventType it reports.
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        public DownloadNoticeEventType EventType { get; set; }
        public int FileCount { get; set; }
        public long TotalFileSize { get; set; }
        public int TotalPackageCount { get; set; }
        public long TotalDownloadedSize { get; set; }
        public int TotalDownloadedPackageCount { get; set; }
        public string CurrentFileName { get; set; }
        public int CurrentFileItemNo { get; set; }
        public long CurrentFileSize { get; set; }
        public int CurrentFilePackageCount { get; set; }
        public int CurrentFilePackageNo { get; set; }
        public long CurrentDownloadSize { get; set; }
        public string ErrorMessage { get; set; }
        public Exception OccurredException { get; set; }
    }
}
