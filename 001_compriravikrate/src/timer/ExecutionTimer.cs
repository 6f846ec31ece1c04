namespace com.priravik.rate.timer
{
    /// <summary>
    /// Measures the milliseconds between start() and end() for the timing lines in the logs.
    /// </summary>
    public class ExecutionTimer
    {
        private long startTime;
        private long endTime;

        public ExecutionTimer()
        {
            start();
        }

        public virtual void start()
        {
            startTime = java.lang.System.currentTimeMillis();
            endTime = startTime;
        }

        public virtual void end()
        {
            endTime = java.lang.System.currentTimeMillis();
        }

        public virtual long duration()
        {
            return endTime - startTime;
        }
    }
}
