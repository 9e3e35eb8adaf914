using System;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace YahooCampaignEditor.Logging
{
    /// <summary>
    /// The shared logger handed out by <see cref="SsLoggers"/>: forwards every event to the logger
    /// it wraps, and disposes it with itself.
    /// </summary>
    public sealed class YsaLogger : ILogger, IDisposable
    {
        private readonly ILogger _inner;

        public YsaLogger(ILogger inner)
        {
            _inner = inner ?? throw new ArgumentNullException(nameof(inner));
        }

        public void Write(LogEvent logEvent) => _inner.Write(logEvent);

        public bool IsEnabled(LogEventLevel level) => _inner.IsEnabled(level);

        public ILogger ForContext(ILogEventEnricher enricher) => _inner.ForContext(enricher);

        public void Dispose() => (_inner as IDisposable)?.Dispose();
    }
}
