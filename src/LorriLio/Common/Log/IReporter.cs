/*
 * Defines report kinds plus two contracts. The sender delivers a prepared report. The reporter
 * builds reports from exception text, a stream or a directory and sends them, each send returning
 * an awaitable boolean result.
 */
using System.Threading.Tasks;


namespace LorriLio.Common.Log
{
    public enum ReportType
    {
        Crash,
        Warning,
        Feedback
    }

    public interface IReportSender
    {
        Task<bool> SendReport(IReport report);
    }

    public interface IReporter
    {
        IReport CreateReport(string exeption, ReportType type);
        IReport CreateReport(System.IO.Stream stream);
        IFileSystemReport CreateFileSystemReport(string directory);

        Task<bool> Send(string title, string text, ReportType type);
        Task<bool> Send(IReport report);
    }
}
