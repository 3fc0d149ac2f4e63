/*
 * Checks that IikoSink turns Serilog events into console log lines, with and without a format
 * provider, by capturing the printed output and comparing it line by line.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
  /// <summary>
  /// Тесты логгера, который пишет в лог iiko через <see cref="LogEventSinks.IikoSink"/>.
  /// </summary>
  public class IikoSinkTests
  {
    /// <summary>
    /// Swaps Console.Out for a StringWriter while write runs, and the finally block restores it
    /// even if write throws. Empty entries are dropped, so only printed lines remain.
    /// </summary>
    private static string[] LogLines(Action write)
    {
      var console = Console.Out;
      var output = new StringWriter();
      Console.SetOut(output);
      try
      {
        write();
      }
      finally
      {
        Console.SetOut(console);
      }
      return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void AddsSinkWithoutFormatProvider()
    {
      var lines = LogLines(() => new LoggerConfiguration().WriteTo.IikoSink().CreateLogger().Information("Старт {Name}", "plugin"));

      // Serilog renders string property values in quotes, hence "plugin".
      Assert.Equal(new[] { "Info: Старт \"plugin\"" }, lines);
    }

    [Fact]
    public void EmitsEachLevelToItsCallWithFormatProvider()
    {
      var exception = new InvalidOperationException("сбой");
      var lines = LogLines(() =>
      {
        var logger = new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU")).CreateLogger();
        logger.Error(exception, "Ошибка {Value}", 12.5);
        logger.Error("Ошибка");
        logger.Information("Инфо");
        logger.Warning("Внимание");
        logger.Fatal(exception, "Крах");
        logger.Fatal("Крах");
      });

      // With ru-RU, 12.5 prints as 12,5. Fatal events come out as Error lines, and the exception's
      // text follows the message after a space.
      Assert.Equal(new[] { "Error: Ошибка 12,5 " + exception, "Error: Ошибка", "Info: Инфо", "Warn: Внимание", "Error: Крах " + exception, "Error: Крах" }, lines);
    }
  }
}
