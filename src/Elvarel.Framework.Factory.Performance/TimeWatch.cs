/*
 * Records start points for measuring a named span: StartProcessorTime captures the whole process's
 * total CPU time and StartDateTime the local wall-clock time. Until either is called, its start
 * stays at the default zero value. Instances come only from CreateStaticWatch, since the
 * constructor is private.
 */
using System;
using System.Diagnostics;

namespace Elvarel.Framework.Factory.Performance
{
    /// <summary>
    /// Mereni casu procesoru a skutecneho casu.
    /// </summary>
    public class TimeWatch
    {
        private TimeWatch(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public TimeSpan ProcessorTimeStart { get; private set; }

        public DateTime DateTimeStart { get; private set; }

        public static TimeWatch CreateStaticWatch(string name)
        {
            return new TimeWatch(name);
        }

        public void StartProcessorTime()
        {
            ProcessorTimeStart = Process.GetCurrentProcess().TotalProcessorTime;
        }

        public void StartDateTime()
        {
            DateTimeStart = DateTime.Now;
        }
    }
}
