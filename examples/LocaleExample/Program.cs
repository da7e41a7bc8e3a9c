/*
 * Prints the name and value of each static non-public string property of Locale, using the culture
 * named by the first argument if one is given.
 */
using System;
using System.Globalization;
using System.Reflection;
using WindowsDebloater.Locales;

if (args.Length > 0) {
    Locale.Culture = new CultureInfo(args[0]);
}
foreach (var text in typeof(Locale).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
    if (text.PropertyType == typeof(string)) {
        // GetValue takes null because these properties are static.
        Console.WriteLine($"{text.Name}: {text.GetValue(null)}");
    }
}
