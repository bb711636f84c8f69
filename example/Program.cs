/*
 * Logs an information, warning and error event through a Serilog logger writing to the iiko sink.
 */
#:project ../src/Plugin.Extension
using Plugin.Extension;
using Serilog;

using var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Printer not answering");
log.Error(new InvalidOperationException("Order not found"), "Could not close order {OrderId}", 42);
