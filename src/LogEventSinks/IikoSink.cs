using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Serilog sink that writes rendered events to the host front end's log through
    /// PluginContext.Log.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal, Information and everything else are told apart; an Error or Fatal that
            // carries an exception keeps it in the host log.
            if (logEvent.Level >= LogEventLevel.Error
                && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Debug and Verbose events also end up here, so they are logged as warnings.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
