/*
 * Contract for handling exceptions: fatal, non-fatal, a report-plus-continuation form, and
 * building an IReport.
 */
namespace LorriLio.Common.Application.Exceptions
{
    using System;
    using LorriLio.Common.Log;

    public interface IExceptionHandler
    {
        void Handle(Exception e);

        void Handle(object report, Action next);

        void HandleNonFatal(Exception e);

        IReport GetReport(bool isFatal, string report);
    }
}
