/*
 * Prints WD_DriverName's result for the first command-line argument, which must be supplied.
 */
using System;
using Melratia.wdapi_dotnet;

Console.WriteLine(windrvr_decl.WD_DriverName(args[0]));
