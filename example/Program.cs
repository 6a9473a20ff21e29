/*
 * Passes each command-line argument, in order, to CyoLogger.Log; with no arguments nothing is
 * logged.
 */
using CairoDesktop.Common.Logging;

foreach (var message in args)
    CyoLogger.Log(message);
