using System;
using Plugin.Extension;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
  /// <summary>
  /// Слив для нативного логгера iiko. 
  /// </summary>
  public class IikoSink : ILogEventSink
  {
    private readonly IFormatProvider _formatProvider;

    /// <summary>
    /// Создаёт экземпляр <see cref="IikoSink"/>
    /// </summary>
    /// <param name="formatProvider">Provides formatting information for a specific culture.</param>
    public IikoSink(IFormatProvider formatProvider)
    {
      _formatProvider = formatProvider;
    }

    /// <summary>
    /// Сливает сообщение в лог.
    /// </summary>
    public void Emit(LogEvent logEvent)
    {
      var message = logEvent.RenderMessage(_formatProvider);

      // Fatal also counts as Error here; the exception goes as its own argument so the iiko log
      // keeps it with the message.
      if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
      {
        Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
        return;
      }

      if (logEvent.Level >= LogEventLevel.Error)
      {
        Resto.Front.Api.PluginContext.Log.Error(message);
        return;
      }

      if (logEvent.Level == LogEventLevel.Information)
      {
        Resto.Front.Api.PluginContext.Log.Info(message);
        return;
      }

      // Everything other than Error, Fatal or Information lands here, so Verbose and Debug events
      // are written as warnings.
      Resto.Front.Api.PluginContext.Log.Warn(message);
    }
  }
}
