/*
 * Logs sample messages at several levels, one with an exception, through a Serilog logger that
 * writes to IikoSink.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

// Verbose lets events of every level, Debug included, pass the logger's filter.
var logger = new LoggerConfiguration()
  .MinimumLevel.Verbose()
  .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU"))
  .CreateLogger();

logger.Information("Плагин {Name} {Version}: {Value}", Consts.PluginName, Consts.ReleaseVersion, 12.5);
logger.Warning("Предупреждение");
logger.Debug("Отладка");
logger.Error("Ошибка");
logger.Error(new InvalidOperationException("Сбой"), "Ошибка с исключением");
