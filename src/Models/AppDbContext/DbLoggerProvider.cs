using Microsoft.Extensions.Logging;

namespace Service.Models.AppDbContext
{
    /// <summary>
    /// Writes what EF logs (the SQL it sends) to the console; AppDbContext uses it only while a
    /// debugger is attached.
    /// </summary>
    public class DbLoggerProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName) => new DbLogger();

        public void Dispose() { }

        private class DbLogger : ILogger
        {
            public IDisposable BeginScope<TState>(TState state) => null;

            public bool IsEnabled(LogLevel logLevel) => true;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
                => Console.WriteLine(formatter(state, exception));
        }
    }
}
