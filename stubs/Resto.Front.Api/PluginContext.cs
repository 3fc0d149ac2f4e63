// Заглушка: простая замена API плагинов iiko Front (Resto.Front.Api), которое даёт сам iiko Front.
using System;

namespace Resto.Front.Api
{
  /// <summary>
  /// Контекст плагина iiko Front.
  /// </summary>
  public static class PluginContext
  {
    /// <summary>
    /// Лог плагина.
    /// </summary>
    public static ConsoleLog Log { get; } = new ConsoleLog();

    /// <summary>
    /// Лог, который пишет каждый вызов строкой в консоль.
    /// </summary>
    public class ConsoleLog
    {
      public void Info(string message) => Console.WriteLine("Info: " + message);

      public void Warn(string message) => Console.WriteLine("Warn: " + message);

      public void Error(string message) => Console.WriteLine("Error: " + message);

      public void Error(string message, Exception exception) => Error(message + " " + exception);
    }
  }
}
