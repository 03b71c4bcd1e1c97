using System;
using System.Net.NetworkInformation;

namespace InternetSpeed.Core
{
    /// <summary>
    /// Speeds from the change of an adapter's byte counters between two calls.
    /// </summary>
    public class InternetUpDownSpeed
    {
        private string _LastNICId;
        private long _LastBytesReceived;
        private long _LastBytesSent;
        private DateTime _LastTime;

        /// <summary>
        /// Returns {download, upload} per second since the previous call, in the given unit. Gives
        /// zeros on the first call, after the adapter changed and for a null adapter.
        /// </summary>
        public double[] UploadDownLoadSpeed(NetworkInterface _NetworkInterface, string unitSpeed)
        {
            double[] upDownSpeed = new double[2];
            if (_NetworkInterface == null)
            {
                _LastNICId = null;
                return upDownSpeed;
            }

            IPv4InterfaceStatistics statistics = _NetworkInterface.GetIPv4Statistics();
            DateTime now = DateTime.Now;
            if (_LastNICId == _NetworkInterface.Id)
            {
                double seconds = (now - _LastTime).TotalSeconds;
                upDownSpeed[0] = SpeedInUnit(statistics.BytesReceived - _LastBytesReceived, seconds, unitSpeed);
                upDownSpeed[1] = SpeedInUnit(statistics.BytesSent - _LastBytesSent, seconds, unitSpeed);
            }
            _LastNICId = _NetworkInterface.Id;
            _LastBytesReceived = statistics.BytesReceived;
            _LastBytesSent = statistics.BytesSent;
            _LastTime = now;
            return upDownSpeed;
        }

        /// <summary>
        /// Bytes over seconds in kilobits ("Kbps") or kilobytes ("KBps") per second, a kilo being
        /// 1000 as in the labels' step from K to M.
        /// </summary>
        public static double SpeedInUnit(long bytes, double seconds, string unitSpeed)
        {
            if (seconds <= 0)
                return 0;
            double kiloBytes = bytes / 1000.0 / seconds;
            return unitSpeed == "KBps" ? kiloBytes : kiloBytes * 8;
        }
    }
}
