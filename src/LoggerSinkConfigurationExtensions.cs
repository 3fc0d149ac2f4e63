using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
  /// <summary>
  /// Расширения для конфигурации Logger. 
  /// </summary>
  public static class LoggerSinkConfigurationExtensions
  {
    /// <summary>
    /// Добавляет <see cref="IikoSink"/>.
    /// </summary>
    public static LoggerConfiguration IikoSink(
      this LoggerSinkConfiguration loggerConfiguration,
      IFormatProvider formatProvider = null)
    {
      // Each call adds a new sink, so calling this twice writes every event to the iiko log twice.
      return loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
  }
}
