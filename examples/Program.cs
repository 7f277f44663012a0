/*
 * Prints three localized messages, using the culture named by the first argument when one is
 * given.
 */
using System;
using System.Globalization;
using CactbotEventSource.loc;

if (args.Length > 0)
    Strings.Culture = new CultureInfo(args[0]);
Console.WriteLine(string.Format(Strings.Version, "1.2.3"));
Console.WriteLine(Strings.MultiplePluginsLoadedErrorMessage);
Console.WriteLine(Strings.PresetRaidbossCombined);
