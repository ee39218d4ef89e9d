/*
 * Declares five logging levels, Debug through Fatal, each taking a message and an optional
 * exception that defaults to null.
 */
using System;

namespace AldaBex.ZALNOVIO
{
    public interface IVPSLogger
    {
        void Debug(string msg, Exception ex = null);

        void Info(string msg, Exception ex = null);

        void Warn(string msg, Exception ex = null);

        void Error(string msg, Exception ex = null);

        void Fatal(string msg, Exception ex = null);
    }
}
