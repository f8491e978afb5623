/*
 * Runs a command-line conversion of raw instrument data into an export file. Main reads the
 * key=value arguments into a ConverterOptions object, checks them, and maps the short type code to
 * the instrument name that GeoSurveyStorage expects. It then creates a database, imports the input
 * file into it, exports the first survey to CSV, and closes the database through EndConversion,
 * which also deletes it when it is temporary. Every exit except a successful run goes through
 * ProgramExit, so with sPauseOnReturn set the console waits for a key before the code is returned.
 * All checks on arguments and files run before the database is created.
 */
using MagDataLib;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;


namespace Converter
{
	/// <summary>
	/// Holds the settings parsed from the command line. The field initialisers match the values
	/// that Main assigns again before parsing.
	/// </summary>
	class ConverterOptions
	{
		/// <summary>
		/// True until a dbName argument is given. EndConversion deletes the database file only
		/// while this is true.
		/// </summary>
		public bool useTemporaryDatabase = true;
		public string newDbName;
		public string instrumentType = "";
		public string inputFile = "";
		public string outputFile = "";
		public string format = "";
		/// <summary>
		/// Target sample rate passed to the CSV export. The MA2 type overrides it with 2000.
		/// </summary>
		public int decimation = 1000;
		public bool verbose;
		public bool locationsOnly;
		public bool includeInvalid = true;

		/// <summary>
		/// Zeroes the three geometry entries that the offsets argument writes, which gives the
		/// default offsets of 0,0,0.
		/// </summary>
		public ConverterOptions()
		{
			this.geometry = new Geometry4Points();
			this.geometry[0, 1] = 0;
			this.geometry[0, 2] = 0;
			this.geometry[0, 0] = 0;
		}

		public Geometry4Points geometry;
		/// <summary>
		/// Static switch that controls both whether the offsets help text is printed and whether an
		/// offsets argument is parsed. When it is false, an offsets argument is accepted and
		/// ignored.
		/// </summary>
		public static bool sUseOffsetOptions = true;
		/// <summary>
		/// When true, ProgramExit blocks on Console.ReadKey before returning its code.
		/// </summary>
		public static bool sPauseOnReturn = true;

	}

	class Program
	{

		// Error codes returned to the operating system when the app exits.
		const int ERROR_UNKNOWN = -1;
		const int ERROR_ARGUMENTS_NOT_KEY_VALUE = -2;
		const int ERROR_INVALID_FORMAT = -3;
		const int ERROR_INVALID_DECIMATION = -4;
		const int ERROR_UNKNOWN_VERBOSE_ARGUMENT = -5;
		const int ERROR_UNKNOWN_ARGUMENT = -6;
		const int ERROR_MISSING_INPUT_ARGUMENT = -7;
		const int ERROR_MISSING_OUTPUT_ARGUMENT = -8;
		const int ERROR_OUTPUT_EXISTS = -9;
		const int ERROR_INPUT_DOES_NOT_EXIST = -10;
		const int ERROR_DB_EXISTS = -11;
		const int ERROR_UNKNOWN_LOCATIONS_ONLY_ARGUMENT = -12;
		const int NO_ARGUMENTS_HELP_ONLY = -13;
		const int ERROR_UNKNOWN_INVALID_ARGUMENT = -14;
		const int ERROR_INVALID_OFFSETS = -15;
		const int ERROR_INVALID_INSTRUMENT = -16;


		static void PrintHelp(TextWriter output)
		{
			// The product name and file version in the help header come from the file version
			// resource of the calling assembly.
			FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location);
			string s = myFileVersionInfo.FileVersion;

			output.WriteLine();
			output.WriteLine(myFileVersionInfo.ProductName + ": version " + s);
			output.WriteLine("Basic usage:");
			output.WriteLine("  MagArrowConverter type=[type] format=csv1 input=[filepath] output=[filename] [optional commands])");
			output.WriteLine();
			output.WriteLine("Required arguments:");
			output.WriteLine("      - type     : Short instrument type code:");
			output.WriteLine("                      \"MA1\"  - MagArrow 1kHz, combined sensor (most MagArrows are of this type)");
			output.WriteLine("                      \"MA1D\" - MagArrow 1kHz, dual sensor");
			output.WriteLine("                      \"MA2\"  - MagArrow 2kHz, combined sensor");
			output.WriteLine("      - format   : Must have the value \"csv1\"");
			output.WriteLine("      - input    : Name of file with raw MagArrow data, usually a .magdata or .txt file.");
			output.WriteLine("      - output   : Name of output file.");
			output.WriteLine("Optional arguments:");
			output.WriteLine("      - decimation  : Target sample rate of decimation. Options are 10, 20, 50, 100, 1000.");
			output.WriteLine("            For example, decimation=100 results in decimation from 1000 samples");
			output.WriteLine("            per second to 100 samples per second.  For 1kHz instruments, the default value is 1000, or");
			output.WriteLine("            undecimated data.  This argument is ignored for 2kHz instruments, for which the only");
			output.WriteLine("            export option is 2000, or undecimated data.");

			// The offsets text is shown only when offset parsing is enabled, so the help matches
			// what Main accepts.
			if(ConverterOptions.sUseOffsetOptions)
			{
				output.WriteLine("      - offsets  : Offsets of the magnetic sensor from the GNSS antenna.");
				output.WriteLine("            Measured in meters, the format is \"offsets = 'forward, left, down' \"");
				output.WriteLine("            For example: offsets='-0.479,0.0,0.013'");
				output.WriteLine("               The \"forward\" offset in this example is a negative number, because the");
				output.WriteLine("               magnetic sensor is aft of the GNSS antenna");
				output.WriteLine("            The default values are '0.0,0.0,0.0'");
			}


			output.WriteLine("      - verbose     : verbose=[yes/no]. \"yes\" prints simple progresss information.  Default is \"no\"");
			output.WriteLine("      - locationsOnly=[yes/no] : If \"yes\", then only records with locations that can be calculated from GPS data");
			output.WriteLine("            will be included in output.  If \"no\", then all records will be included.  The default value is \"no\"");
			output.WriteLine("      - invalid=[yes/no] : If \"yes\", then records with invalid magnetometer readings ");
			output.WriteLine("            will be included in the output.  If \"no\", then invalid records will be excluded.  The default value is \"yes\"");
			output.WriteLine("      - dbName : Name of temporary database used during processing; if not specified a temporary db name will be used.");
			output.WriteLine("               After conversion the database can be opened in Survey Manager. This argument is primarily used");
			output.WriteLine("               only for troubleshooting and is not normally used for normal data conversions.");
			output.WriteLine();
			output.WriteLine("Notes:");
			output.WriteLine("  Quote marks around parameters are optional, except when specifying file paths that include ");
			output.WriteLine("   spaces.  For example:");
			output.WriteLine("     OK        :   input=myFile.magdata");
			output.WriteLine("     OK        :   input=\"myfile.magdata\"");
			output.WriteLine("     Not OK    :   input=My file.magdata  (because it includes a space in the file name)");
			output.WriteLine("     OK        :   input=\"My file.magdata\"");
			output.WriteLine("  Output and database files shall not already exist.");
			output.WriteLine("  Order of arguments does not matter.");
			output.WriteLine("Examples:");
			output.WriteLine("  MagArrowConverter type=MA1 format=csv1 input=\"ACQU23.magdata\" output=ACQU23.csv decimation=1000 verbose=yes");
			output.WriteLine("  MagArrowConverter type=MA1D format=csv1 input=\"ACQU23.magdata\" dbName=\"test.db\" output=ACQU23.csv verbose=yes");
			output.WriteLine("  MagArrowConverter type=MA2 format=csv1 input=\"ACQU23.magdata\" dbName=\"test.db\" output=ACQU23.csv verbose=yes locationsOnly=yes");
			output.WriteLine();
		}


		/// <summary>
		/// Different exit() return functions are called from different points in the code
		/// At possible exit point they all call this function.  This function
		/// here in one spot to make it easier to insert more return-time handling 
		/// before operating system return, in the future, if desire.
		/// </summary>
		static int ProgramExit(TextWriter output, int returnValue)
		{
			// The prompt and key wait come before the return, so the exit code reaches the
			// operating system only after a key is pressed.
			if(ConverterOptions.sPauseOnReturn)
			{
				output.WriteLine("Press any key to exit.");
				output.WriteLine();
				Console.ReadKey();
			}
			return returnValue;
		}

		/// <summary>
		/// Ends a conversion once its database is made: the database is closed, and deleted when it
		/// is the temporary one (no dbName argument).
		/// </summary>
		static int EndConversion(GeoSurveyStorage appDataInterface, ConverterOptions converterOptions, int returnValue)
		{
			// Callers must reach this only after CreateDatabase has run. The earlier exits in Main
			// return without it because no database exists yet.
			appDataInterface.MDbConnection.Close();
			if(converterOptions.useTemporaryDatabase)
			{
				// A database named with dbName is kept after closing. The temporary GUID-named
				// file is removed, whether the conversion succeeded or failed.
				File.Delete(converterOptions.newDbName);
			}
			// Returns the code it was given, so a call can be nested inside ProgramExit.
			return returnValue;
		}

		static int Main(string[] args)
		{
			ConverterOptions converterOptions = new ConverterOptions();
			converterOptions.useTemporaryDatabase = true;
			converterOptions.inputFile = "";
			converterOptions.outputFile = "";
			// A fresh GUID in the temp directory makes the default name unlikely to exist already,
			// which matters because the database check below refuses an existing file.
			converterOptions.newDbName = Path.GetTempPath() + Guid.NewGuid().ToString() + ".dbt";
			converterOptions.format = "";
			converterOptions.decimation = 1000;
			converterOptions.verbose = false;
			converterOptions.locationsOnly = false;
			converterOptions.includeInvalid = true;

			// With no arguments the help is printed and the program exits with
			// NO_ARGUMENTS_HELP_ONLY (-13).
			if(args.Length == 0)
			{
				PrintHelp(Console.Out);
				return ProgramExit(Console.Out, NO_ARGUMENTS_HELP_ONLY);
			}


			for(int i = 0; i < args.Length; i++)
			{
				// Splitting on commas as well as '=' lets offsets=-0.479,0.0,0.013 become four
				// parts. Any other argument with a comma or a second '=' in its value, such as a
				// path containing a comma, yields more than two parts and is rejected.
				string[] keyValue = args[i].Split('=', ',');
				// offsets is exempt from the two-part rule because it normally splits into four
				// parts. Its own count is checked in its case.
				if((keyValue[0] != "offsets") && (keyValue.Length != 2))
				{
					Console.Error.WriteLine("Arguments must be \"key=value\"");
					return ProgramExit(Console.Out, ERROR_ARGUMENTS_NOT_KEY_VALUE);
				}

				switch(keyValue[0])
				{
				case "input":
					converterOptions.inputFile = keyValue[1];
					break;

				case "output":
					converterOptions.outputFile = keyValue[1];
					break;

				case "type":
					converterOptions.instrumentType = keyValue[1];
					break;

				case "dbName":
					// Giving a name also marks the database as permanent, so EndConversion will
					// not delete it.
					converterOptions.newDbName = keyValue[1];
					converterOptions.useTemporaryDatabase = false;
					break;

				case "locationsOnly":
					switch(keyValue[1])
					{
					case "yes":
						converterOptions.locationsOnly = true;
						break;
					case "no":
						converterOptions.locationsOnly = false;
						break;
					default:
						Console.Error.WriteLine("Unknown locationsOnly value: " + keyValue[1]);
						return ProgramExit(Console.Out, ERROR_UNKNOWN_LOCATIONS_ONLY_ARGUMENT);
					}
					break;

				case "format":
					converterOptions.format = keyValue[1];
					// debug1 is accepted here even though the message names only csv1. Any other
					// value stops parsing with ERROR_INVALID_FORMAT.
					switch(converterOptions.format)
					{
					case "csv1":
					case "debug1":
						break;
					default:
						Console.Error.WriteLine("format must be csv1 (format=csv1)");
						return ProgramExit(Console.Out, ERROR_INVALID_FORMAT);
					}
					break;

				case "offsets":
					if(ConverterOptions.sUseOffsetOptions)
					{
						// Key plus three values: offsets=1,2 gives three parts and is rejected,
						// while offsets=1,2,3 gives four.
						if(keyValue.Length != 4)
						{
							Console.Error.WriteLine("Offsets must have 3 values, with no spaces between values.");
							return ProgramExit(Console.Out, ERROR_INVALID_OFFSETS);
						}

						try
						{
							// The values are parsed with the invariant culture, so the decimal
							// point is always '.'. The first value goes to [0,1], the second to
							// [0,0] and the third to [0,2].
							converterOptions.geometry[0, 1] = float.Parse(keyValue[1], System.Globalization.CultureInfo.InvariantCulture);
							converterOptions.geometry[0, 0] = float.Parse(keyValue[2], System.Globalization.CultureInfo.InvariantCulture);
							converterOptions.geometry[0, 2] = float.Parse(keyValue[3], System.Globalization.CultureInfo.InvariantCulture);
						}
						catch (Exception)
						{
							Console.Error.WriteLine("Sensor offset values are not valid");
							return ProgramExit(Console.Out, ERROR_INVALID_OFFSETS);
						}
					}

					break;

				case "decimation":

					// TryParse's return value is ignored. A non-numeric value such as
					// decimation=abc leaves 0 in the field, which then fails the check below with
					// ERROR_INVALID_DECIMATION.
					int.TryParse(keyValue[1], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out converterOptions.decimation);
					// The accepted rates are 10, 20, 25, 50, 100 and 1000.
					switch(converterOptions.decimation)
					{
					case 10:
					case 20:
					case 25:
					case 50:
					case 100:
					case 1000:
						break;
					default:
						Console.Error.WriteLine("Decimation value is not valid.");
						return ProgramExit(Console.Out, ERROR_INVALID_DECIMATION);
					}
					break;

				case "verbose":
					switch(keyValue[1])
					{
					case "yes":
						converterOptions.verbose = true;
						break;
					case "no":
						converterOptions.verbose = false;
						break;
					default:
						Console.Error.WriteLine("Unknown verbose value: " + keyValue[1]);
						return ProgramExit(Console.Out, ERROR_UNKNOWN_VERBOSE_ARGUMENT);
					}
					break;

				case "invalid":
					switch(keyValue[1])
					{
					case "yes":
						converterOptions.includeInvalid = true;
						break;
					case "no":
						converterOptions.includeInvalid = false;
						break;
					default:
						Console.Error.WriteLine("Unknown 'invalid' value: " + keyValue[1]);
						return ProgramExit(Console.Out, ERROR_UNKNOWN_INVALID_ARGUMENT);
					}
					break;

				default:
					Console.Error.WriteLine("Unknown argument: " + keyValue[0]);
					return ProgramExit(Console.Out, ERROR_UNKNOWN_ARGUMENT);
				}
			}

			// This runs after the whole argument loop, so the type's effects apply regardless of
			// argument order. For example, type=MA2 decimation=100 still exports at 2000.
			switch(converterOptions.instrumentType)
			{
			case "":
				// An empty type is allowed only for debug1. A missing format is also not debug1,
				// so when both are missing the type error is reported first.
				if(converterOptions.format != "debug1")
				{
					Console.Error.WriteLine("Parameter \"type\" is missing.");
					return ProgramExit(Console.Out, ERROR_INVALID_INSTRUMENT);

				}
				break;

			case "MA1":
				converterOptions.instrumentType = "MFAMS";
				break;

			case "MA1D":
				converterOptions.instrumentType = "MFAM";
				break;

			case "MA2":
				converterOptions.instrumentType = "MFAMII2KHz";
				// Overrides any decimation argument, because the 2kHz export has only the
				// undecimated rate.
				converterOptions.decimation = 2000;
				break;

			default:
				Console.Error.WriteLine("Invalid \"type\" argument");
				return ProgramExit(Console.Out, ERROR_INVALID_INSTRUMENT);
			}

			if(converterOptions.inputFile == "")
			{
				Console.Error.WriteLine("Parameter \"input\" is missing.");
				return ProgramExit(Console.Out, ERROR_MISSING_INPUT_ARGUMENT);
			}

			if(converterOptions.format == "")
			{
				Console.Error.WriteLine("Parameter \"format\" is missing.");
				return ProgramExit(Console.Out, ERROR_INVALID_FORMAT);
			}

			if(converterOptions.outputFile == "")
			{
				Console.Error.WriteLine("Parameter \"output\" is missing.");
				return ProgramExit(Console.Out, ERROR_MISSING_OUTPUT_ARGUMENT);
			}



			// The import API takes an array of files, so the single input path is wrapped in a
			// one-element array.
			string[] files = new string[1];
			files[0] = converterOptions.inputFile;

			GeoSurveyStorage appDataInterface = new GeoSurveyStorage();

			// The output, input and database checks all run before CreateDatabase, so these exits
			// leave no database behind and do not call EndConversion.
			if(File.Exists(converterOptions.outputFile))
			{
				Console.Error.WriteLine("Output file \"" + converterOptions.outputFile + "\" already exists.");
				return ProgramExit(Console.Out, ERROR_OUTPUT_EXISTS);
			}

			if(!File.Exists(converterOptions.inputFile))
			{
				Console.Error.WriteLine("Input file \"" + converterOptions.inputFile + "\" does not exist.");
				return ProgramExit(Console.Out, ERROR_INPUT_DOES_NOT_EXIST);
			}

			if(File.Exists(converterOptions.newDbName))
			{
				Console.Error.WriteLine("Database file \"" + converterOptions.newDbName + "\" already exists.");
				return ProgramExit(Console.Out, ERROR_DB_EXISTS);
			}

			if(converterOptions.verbose)
			{
				FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
				string s = fvi.FileVersion;

				Console.Out.WriteLine(fvi.OriginalFilename + ": version " + s);
			}

			if(converterOptions.verbose)
			{
				Console.Out.WriteLine("Options:");

				if(converterOptions.locationsOnly)
				{
					Console.Out.WriteLine(" locationsOnly=yes");
				}
				else
				{
					Console.Out.WriteLine(" locationsOnly=no");
				}

			}

			if(converterOptions.verbose)
			{
				if(converterOptions.useTemporaryDatabase)
				{
					Console.Out.WriteLine("Creating temporary database: " + converterOptions.newDbName);
				}
				else
				{
					Console.Out.WriteLine("Creating database: " + converterOptions.newDbName);
				}
			}

			// From here on, every exit path calls EndConversion so the connection is closed and a
			// temporary file is removed.
			appDataInterface.CreateDatabase(converterOptions.newDbName);

			if(converterOptions.verbose)
			{
				Console.Out.WriteLine("Importing MFAM data into database");
			}

			int recordCount;
			// Starts as true so the debug1 path, which does not set it, passes the check after the
			// import.
			bool imported = true;

			try
			{
				switch(converterOptions.format)
				{
				case "csv1":
				case "devkitraw":
					// The import counts as successful only when the call returns 0 and at least
					// one record was read. For example, a return of 0 with recordCount 0 still
					// reports that no data was imported.
					imported = appDataInterface.ImportSurveyData(files, converterOptions.instrumentType, "import-log.txt", -1, 1000, 1, 0, 50, 
						delegate(AppImportException importException)
						{
							Console.Error.WriteLine(importException.Message);
							return false;
						},
						out recordCount) == 0 && recordCount != 0;
					break;

				case "debug1":
					int bytesRead;
					// For debug1 the library writes the output file directly from the input. The
					// export switch below has no debug1 case, so nothing more is written.
					appDataInterface.DebugConvertMagArrowData(files, converterOptions.outputFile, converterOptions.instrumentType, -1, 0, 50, out bytesRead);
					break;
				}
			}
			catch(Exception ex)
			{
				Console.Error.WriteLine("Unexpected condition during import to temporary database.");

				Console.Error.WriteLine("Exception type: " + ex.GetType().FullName);
				Console.Error.WriteLine("Exception message: " + ex.Message);
				Console.Error.WriteLine("Stack:");
				Console.Error.WriteLine(ex.StackTrace);

				Console.Error.WriteLine("Unexpected condition during import to temporary database.");
				// EndConversion runs first and passes ERROR_UNKNOWN (-1) through to ProgramExit.
				return ProgramExit(Console.Out, EndConversion(appDataInterface, converterOptions, ERROR_UNKNOWN));
			}

			if(!imported)
			{
				Console.Error.WriteLine("No data was imported from \"" + converterOptions.inputFile + "\".");
				return ProgramExit(Console.Out, EndConversion(appDataInterface, converterOptions, ERROR_UNKNOWN));
			}

			if(converterOptions.verbose)
			{
				Console.Out.WriteLine("Exporting data to export file: " + converterOptions.outputFile);
			}

			try
			{
				switch(converterOptions.format)
				{
				case "csv1":
					// Exports the first survey in the database, applying locationsOnly,
					// includeInvalid, the decimation rate and the sensor offsets.
					appDataInterface.ExportFirstSurveyToCsv(converterOptions.outputFile, converterOptions.locationsOnly, converterOptions.includeInvalid, 50, 100, converterOptions.decimation, converterOptions.geometry);
					break;

				case "devkitraw":
					appDataInterface.ExportFirstSurveyToDevKitRaw(converterOptions.outputFile, 50, 100);
					break;
				}
			}
			catch(Exception)
			{
				Console.Error.WriteLine("Uknown error during conversion.");
				return ProgramExit(Console.Out, EndConversion(appDataInterface, converterOptions, ERROR_UNKNOWN));
			}

			// The return value is discarded here because success returns 0 directly.
			EndConversion(appDataInterface, converterOptions, 0);
			appDataInterface = null;

			if(converterOptions.verbose)
			{
				Console.Out.WriteLine("Done");
			}

			// Success returns without ProgramExit, so no key prompt appears on this path.
			return 0;
		}


	}
}
