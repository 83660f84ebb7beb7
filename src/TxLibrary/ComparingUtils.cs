/*
 * Compares two delimited text files row by row, pairing rows by a key built from named columns,
 * and writes one annotated line per row to a result file while returning the same outcomes as a
 * list. Both files are read once, forward, as a sorted merge, so each must already be ordered by
 * its key under string.Compare; rows out of that order are reported as MID or MIS instead of being
 * paired. Column names from the FileField list are turned into positions once, from the header
 * rows. Each key-matched row pair is then checked field by field through Compare, which folds
 * values with the Aggregate helpers and applies the datatype's precision. The overload that takes
 * network details runs the same compare inside a NetworkConnection scope.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using TorneBex;

namespace TxLibrary
{
    /// <summary>
    /// Holds no state of its own; the only lasting effect besides the result file is the
    /// RecordPosition values written back into the caller's Header objects.
    /// </summary>
    public static class ComparingUtils
    {
        /// <summary>
        /// Sort files first before comparing to get better performance
        /// </summary>
        /// <param name="srcFilePath">Path to source file</param>
        /// <param name="dstFilePath">Path to destination file</param>
        /// <param name="srcKeyHeaders">Headers of the source file containing the ID</param>
        /// <param name="dstKeyHeaders">Headers of the destination file containing the ID</param>
        /// <param name="compareHeaders">List of fields to compare</param>
        /// <param name="resultPath">Full output path</param>
        /// <param name="delimiter">Delimiter character</param>
        /// <returns></returns>
        #region Main function Compare
        public static List<CompareResult> CSVCompare(string srcFilePath, string dstFilePath, List<string> srcKeyHeaders, List<string> dstKeyHeaders, List<FileField> compareHeaders, string resultPath, char delimiter = ',')
        {
            // Every outcome is kept in memory as well as written, so the returned list grows with
            // the row count of both files.
            var result = new List<CompareResult>();
            // The result file is created or overwritten before either input is opened. If either
            // input has no first line, the file stays empty and an empty list is returned.
            using (StreamWriter sw = new StreamWriter(resultPath))
            {
                using (StreamReader srcReader = new StreamReader(srcFilePath))
                using (StreamReader dstReader = new StreamReader(dstFilePath))
                {
                    // AutoFlush pushes each row to disk as it is written, so if an exception stops
                    // the run, the result file holds every row written up to that point.
                    sw.AutoFlush = true;
                    //Read csv header start --
                    string srcLine = string.Empty;
                    string dstLine = string.Empty;
                    srcLine = srcReader.ReadLine();
                    // The destination header is read only when the source has one; without both
                    // header lines, no comparison runs.
                    if (srcLine != null && ((dstLine = dstReader.ReadLine()) != null))
                    {
                        // The marker column is joined with the delimiter.
                        sw.WriteLine(string.Concat(srcLine, delimiter + "Matching Result" + delimiter, dstLine));
                        // Header rows are split on the raw delimiter character with no quote
                        // handling, so a column name that contains the delimiter cannot be
                        // matched.
                        string[] srcHeaders = srcLine.Split(delimiter);
                        string[] dstHeaders = dstLine.Split(delimiter);
                        // The source count sizes the blank source side of MIS rows through
                        // GetEmptyColumns.
                        int srcLength = srcHeaders.Count();
                        int destLength = dstHeaders.Count();
                        List<int> destKeys = new List<int>();
                        List<int> sourceKeys = new List<int>();

                        // Key positions follow the order of the key name lists, so srcKeyHeaders
                        // and dstKeyHeaders must name corresponding columns in the same order for
                        // the joined keys to be comparable. IndexOf gives -1 for a name that is
                        // not in the header row.
                        srcKeyHeaders.ForEach(h => sourceKeys.Add(Array.IndexOf(srcHeaders, h)));
                        dstKeyHeaders.ForEach(h => destKeys.Add(Array.IndexOf(dstHeaders, h)));

                        // Each compare column name is resolved to a position and stored on the
                        // Header itself. A position that is already set, by the caller or by an
                        // earlier call with the same FileField objects, is kept without being
                        // checked against this file's header row.
                        foreach (var field in compareHeaders)
                        {
                            foreach (var srcHeader in field.SourceHeaders)
                            {
                                if (!srcHeader.RecordPosition.HasValue)
                                {
                                    var index = Array.IndexOf(srcHeaders, srcHeader.ColumnName);
                                    if (index > -1)
                                        srcHeader.RecordPosition = index;
                                    else
                                    {
                                        // On an unknown name the writer is closed and the partial
                                        // result file deleted before throwing, so a failed setup
                                        // leaves no output file behind.
                                        sw.Close();
                                        File.Delete(resultPath);
                                        throw new InvalidDataException($"Column name '{srcHeader.ColumnName}' not found in source file");
                                    }
                                }

                            }

                            // Same resolution for destination columns, against the destination
                            // header row.
                            foreach (var dstHeader in field.DestinationHeaders)
                            {
                                if (!dstHeader.RecordPosition.HasValue)
                                {
                                    var index = Array.IndexOf(dstHeaders, dstHeader.ColumnName);
                                    if (index > -1)
                                        dstHeader.RecordPosition = index;
                                    else
                                    {
                                        sw.Close();
                                        File.Delete(resultPath);
                                        throw new InvalidDataException($"Column name '{dstHeader.ColumnName}' not found in destination file");
                                    }
                                }

                            }
                        }

                        // Merge state. firstLineContinue and secondLineContinue say whether the
                        // next pass reads a new source or destination row; a false flag holds the
                        // current row for another comparison. While one side is held, previousKey
                        // carries that held row's key, and the branches for unequal keys compare
                        // the other side's new key against it.
                        string srcKeyvalue = string.Empty;
                        string dstKeyvalue = string.Empty;
                        bool firstLineContinue = true;
                        bool secondLineContinue = true;
                        bool srcEndOfFile = false;
                        bool dstEndOfFile = false;
                        string previousKey = string.Empty;
                        // These arrays are replaced by the first Split. A side that reaches end of
                        // file is set to null, and the branches below use that null to detect
                        // exhaustion.
                        string[] srcFields = new string[srcLength];
                        string[] dstFields = new string[destLength];

                        //Read csv header end --
                        while (!srcEndOfFile || !dstEndOfFile)
                        // While not the end of both files
                        {
                            // Once one file ends, the other side's hold is released so its
                            // remaining rows are read and reported instead of being held forever.
                            if (srcEndOfFile && !dstEndOfFile && !secondLineContinue) // Source End Of File but there are still records in the destination file
                            {
                                secondLineContinue = true;
                            }
                            else if (dstEndOfFile && !srcEndOfFile && !firstLineContinue) // Destination End Of File but there are still records in the source file
                            {
                                firstLineContinue = true;
                            }
                            // Continue reading from Source file as the previous one was equal
                            if (firstLineContinue)
                            {
                                srcLine = srcReader.ReadLine(); //Read next line from the file

                                if (srcLine != null) // if the next line is not null
                                {
                                    srcFields = srcLine.Split(delimiter);
                                }
                                else // No more records, it's the end of file
                                {
                                    srcFields = null;
                                    firstLineContinue = false;
                                    srcEndOfFile = true;
                                }
                            }
                            if (secondLineContinue)
                            {
                                dstLine = dstReader.ReadLine(); //Read next line from the file

                                if (dstLine != null) // if the next line is not null
                                {
                                    dstFields = dstLine.Split(delimiter);
                                }
                                else // No more records, it's the end of file
                                {
                                    dstFields = null;
                                    secondLineContinue = false;
                                    dstEndOfFile = true;
                                }
                            }

                            if (dstFields == null && srcFields == null) // Both file records are ended at the same time, should break
                            {
                                break;
                            }
                            else if (dstFields == null) // Destination file does not have any more records, destination records are missed
                            {
                                // MID rows carry only the source line and the marker, with no
                                // trailing destination columns.
                                result.Add(new CompareResult { SourceLine = srcLine, ResultCode = "MID" });
                                sw.WriteLine(string.Concat(srcLine, delimiter + "MID"));
                            }
                            else if (srcFields == null) // Source file does not have more records, source records are missed
                            {
                                result.Add(new CompareResult { DestinationLine = dstLine, ResultCode = "MIS" });
                                // MIS rows start with srcLength-1 delimiters that blank every
                                // source column, so the marker and destination line sit in the
                                // same columns as in MATCH rows. When the source ends while a
                                // destination row is held, that held row is reported here, because
                                // dstFields still contains it.
                                sw.WriteLine(string.Concat(GetEmptyColumns(srcLength, delimiter), delimiter + "MIS" + delimiter, dstLine));
                            }

                            else
                            {
                                // Key columns are joined with the delimiter, so "ab"+"c" and
                                // "a"+"bc" stay apart.
                                srcKeyvalue = string.Join(delimiter, sourceKeys.Select(k => srcFields[k]));
                                dstKeyvalue = string.Join(delimiter, destKeys.Select(k => dstFields[k]));
                                // == is an ordinal test, while the ordering branches below use
                                // culture-sensitive string.Compare.
                                if (srcKeyvalue == dstKeyvalue)
                                {
                           
                                    // Equal keys pair the two rows, and both files advance on the
                                    // next pass.
                                    firstLineContinue = true;
                                    secondLineContinue = true;
                                    List<MisMatch> misMatches = new List<MisMatch>();
                                    
                                    // Each FileField is judged on its own. Only fields whose
                                    // Compare returns false are kept, each as a MisMatch carrying
                                    // every participating value on both sides, not just the
                                    // differing one.
                                    foreach (var field in compareHeaders)
                                    {
                                        var srcFieldValues = new List<string>();
                                        var dstFieldValues = new List<string>();
                                        MisMatch misMatch = new MisMatch
                                        {
                                            DestinationCombiner = field.DestinationCombiner,
                                            SourceCombiner = field.SourceCombiner,
                                            DstMisMatchFields = new List<MisMatchField>(),
                                            SrcMisMatchFields = new List<MisMatchField>()
                                        };

                                        // Values are gathered in ascending Sequence order, which
                                        // sets the fold order for Subtract and Divide and the join
                                        // order for strings. If column A has Sequence 2 and column
                                        // B has Sequence 1, Subtract computes B minus A.
                                        foreach (var header in field.SourceHeaders.OrderBy(h => h.Sequence))
                                        {
                                            var value = GetField(srcFields, header.RecordPosition.Value,header.FunctoidExpression);
                                            misMatch.SrcMisMatchFields.Add(new MisMatchField
                                            {
                                                ColumnName = header.ColumnName,
                                                RecordPosition = header.RecordPosition.Value,
                                                Sequence = header.Sequence,
                                                Value = value
                                            });
                                            srcFieldValues.Add(value);
                                        }

                                        foreach (var header in field.DestinationHeaders.OrderBy(h => h.Sequence))
                                        {
                                            var value = GetField(dstFields, header.RecordPosition.Value, header.FunctoidExpression);
                                            misMatch.DstMisMatchFields.Add(new MisMatchField
                                            {
                                                ColumnName = header.ColumnName,
                                                RecordPosition = header.RecordPosition.Value,
                                                Sequence = header.Sequence,
                                                Value = value
                                            });
                                            dstFieldValues.Add(value);
                                        }

                                        // An unrecognised datatype makes Compare return false, so
                                        // such a field is reported as a mismatch on every paired
                                        // row.
                                        if (!Compare(srcFieldValues, dstFieldValues, field.SourceCombiner, field.DestinationCombiner, field.Datatype, field.DataTypePrecision))
                                        {
                                            misMatches.Add(misMatch);
                                        }

                                    }
                                    if (misMatches.Any())
                                    {
                                        result.Add(new CompareResult { DestinationLine = dstLine, SourceLine = srcLine, MisMatches = misMatches, ResultCode = "MISMATCH" });

                                        // Builds MISMATCH(...) with four ';'-separated parts for
                                        // each failing field: source positions, destination
                                        // positions, source values, destination values. Items
                                        // within a part are joined by the combiner cast to char,
                                        // and fields are separated by '|'. For one field with
                                        // source positions 2 and 3 and destination position 5, the
                                        // text is MISMATCH(2x3;5;v2xv3;v5), where x is that char.
                                        var misMatchString = "MISMATCH(";
                                        foreach (MisMatch misMatch in misMatches)
                                        {
                                            // Print source fields positions
                                            foreach (var x in misMatch.SrcMisMatchFields)
                                                misMatchString += string.Concat(x.RecordPosition.ToString(), (char)misMatch.SourceCombiner);
                                            misMatchString = misMatchString.TrimEnd((char)misMatch.SourceCombiner);
                                            misMatchString += ";";

                                            // Print destination fields positions
                                            foreach (var x in misMatch.DstMisMatchFields)
                                                misMatchString += string.Concat(x.RecordPosition.ToString(), (char)misMatch.DestinationCombiner);
                                            misMatchString = misMatchString.TrimEnd((char)misMatch.DestinationCombiner);
                                            misMatchString += ";";

                                            // Print source fields values
                                            foreach (var x in misMatch.SrcMisMatchFields)
                                                misMatchString += string.Concat(x.Value, (char)misMatch.SourceCombiner);
                                            misMatchString = misMatchString.TrimEnd((char)misMatch.SourceCombiner);
                                            misMatchString += ";";

                                            // Print destination fields values
                                            foreach (var x in misMatch.DstMisMatchFields)
                                                misMatchString += string.Concat(x.Value, (char)misMatch.DestinationCombiner);
                                            misMatchString = misMatchString.TrimEnd((char)misMatch.DestinationCombiner);
                                            misMatchString += "|";
                                        }
                                        misMatchString = misMatchString.TrimEnd('|');
                                        misMatchString += ")";
                                        // The marker text fills the single column between the
                                        // source and destination lines, the same slot MATCH and
                                        // MIS use.
                                        sw.WriteLine(string.Concat(srcLine, delimiter + misMatchString + delimiter, dstLine));
                                    }
                                    else
                                    {
                                        result.Add(new CompareResult { DestinationLine = dstLine, SourceLine = srcLine, ResultCode = "MATCH" });
                                        sw.WriteLine(string.Concat(srcLine, delimiter + "MATCH" + delimiter, dstLine));
                                    }
                                }
                                else
                                {
                                    
                                     // Here the destination row is held and previousKey is its
                                     // key. A source key beyond it means the source has passed
                                     // that destination key, so the held destination row has no
                                     // partner and is reported MIS. The source row then becomes
                                     // the held one, and its key is remembered.
                                     if (!secondLineContinue && string.Compare(srcKeyvalue, previousKey) > 0)
                                    {
                                        result.Add(new CompareResult { DestinationLine = dstLine, ResultCode = "MIS" });
                                        sw.WriteLine(string.Concat(GetEmptyColumns(srcLength, delimiter), delimiter + "MIS" + delimiter, dstLine));
                                        previousKey = srcKeyvalue;
                                        firstLineContinue = false;
                                        secondLineContinue = true;
                                    }
                                    else if (!secondLineContinue && string.Compare(srcKeyvalue, previousKey) < 0)
                                    {
                                        result.Add(new CompareResult { SourceLine = srcLine, ResultCode = "MID" });
                                        sw.WriteLine(string.Concat(srcLine, delimiter + "MID"));
                                    }
                                    else if (!firstLineContinue && string.Compare(dstKeyvalue, previousKey) > 0)
                                    {
                                        result.Add(new CompareResult { SourceLine = srcLine, ResultCode = "MID" });
                                        sw.WriteLine(string.Concat(srcLine, delimiter + "MID"));
                                        previousKey = dstKeyvalue;
                                        firstLineContinue = true;
                                        secondLineContinue = false;
                                    }
                                    else if (!firstLineContinue && string.Compare(dstKeyvalue, previousKey) < 0)
                                    {
                                        result.Add(new CompareResult { DestinationLine = dstLine, ResultCode = "MIS" });
                                        sw.WriteLine(string.Concat(GetEmptyColumns(srcLength, delimiter), delimiter + "MIS" + delimiter, dstLine));

                                    }
                                    else if (secondLineContinue & firstLineContinue)
                                    {
                                        // Equal keys were handled above, so the else branch means
                                        // the destination key sorts first.
                                        if (string.Compare(srcKeyvalue, dstKeyvalue) < 0)
                                        {
                                            result.Add(new CompareResult { SourceLine = srcLine, ResultCode = "MID" });
                                            sw.WriteLine(string.Concat(srcLine, delimiter + "MID"));
                                            previousKey = dstKeyvalue;
                                            firstLineContinue = true;
                                            secondLineContinue = false;
                                        }
                                        else
                                        {
                                            result.Add(new CompareResult { DestinationLine = dstLine, ResultCode = "MIS" });
                                            sw.WriteLine(string.Concat(GetEmptyColumns(srcLength, delimiter), delimiter + "MIS" + delimiter, dstLine));
                                            previousKey = srcKeyvalue;
                                            firstLineContinue = false;
                                            secondLineContinue = true;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            // By this point both files have ended, and the using blocks have already disposed the
            // writer and both readers.
            return result;
        }
        #endregion Main function Compare
        #region Wrapping function Compare
        /// <summary>
        /// The network share is opened only when path, username and password are all non-empty; a
        /// partial set is ignored and the files are opened with the process's own access. The
        /// connection object lives in a using block, so it is disposed after the compare returns or
        /// throws.
        /// </summary>
        public static List<CompareResult> CSVCompare(string srcFilePath, string dstFilePath, List<string> srcKeyHeaders, List<string> dstKeyHeaders, List<FileField> compareHeaders, string resultPath, string networkPath, string username, string password, char delimiter = ',')
        {
            if (!string.IsNullOrEmpty(networkPath) && !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                NetworkCredential theNetworkCredential = new NetworkCredential(username, password);
                using (new NetworkConnection(networkPath, theNetworkCredential))
                {
                    return CSVCompare(srcFilePath, dstFilePath, srcKeyHeaders, dstKeyHeaders, compareHeaders, resultPath, delimiter);
                }
            }
            else
            {
                return CSVCompare(srcFilePath, dstFilePath, srcKeyHeaders, dstKeyHeaders, compareHeaders, resultPath, delimiter);
            }
        }
        #endregion Wrapping function Comapre
        /// <summary>
        /// Returns headerCount-1 delimiters. These fill the source columns of a MIS row, so the
        /// marker lands in the same column as in other rows. Example: 4 headers give ",,,".
        /// </summary>
        static string GetEmptyColumns(int headerCount, char delimiter)
        {
            string emptyColumns = string.Empty;
            // A headerCount of 0 or 1 gives an empty string.
            for (int i = 1; i < headerCount; i++)
                emptyColumns += delimiter;

            return emptyColumns;
        }
        /// <summary>
        /// Returns the raw column text; an index past the end of a short row throws
        /// IndexOutOfRangeException.
        /// </summary>
        static string GetField(string[] fields,int index, string functoidExpression)
        {
            return fields[index];
        }
        /// <summary>
        /// Dispatches on the field's datatype. Strings are concatenated and compared ordinally with
        /// both combiners ignored, so "ab","c" equals "a","bc". Int and Decimal fold each side with
        /// its own combiner and fail when either side holds an unparsable value. DateTime and Time
        /// look only at the first value of each side.
        /// </summary>
        static bool Compare(List<string> srcValues, List<string> dstValues, Constants.Combiners srcCombiner, Constants.Combiners dstCombiner, Constants.DataTypes dataType, string precision)
        {
            switch (dataType)
            {
                case Constants.DataTypes.String:
                    return (AggregateStrings(srcValues) == AggregateStrings(dstValues));
                case Constants.DataTypes.Int:
                    // A lifted == treats two null values as equal, which the HasValue test rules
                    // out; a null on only one side already fails the equality.
                    int? intSrcValue = AggregateInts(srcValues, srcCombiner);
                    int? intDstValue = AggregateInts(dstValues, dstCombiner);
                    // null marks a parse failure, which is a mismatch.
                    return (intSrcValue.HasValue && intSrcValue == intDstValue);
                case Constants.DataTypes.Decimal:
                    decimal? decimalSrcValue = AggregateDecimals(srcValues, srcCombiner);
                    decimal? decimalDstValue = AggregateDecimals(dstValues, dstCombiner);
                    // Both sides must parse. The precision string is the field's
                    // DataTypePrecision, read by ComparedDecimals.
                    return (decimalSrcValue.HasValue && decimalDstValue.HasValue && ComparedDecimals(decimalSrcValue.Value, decimalDstValue.Value, precision));
                case Constants.DataTypes.DateTime:
                case Constants.DataTypes.Time:
                    // An empty value list gives null here, which fails to parse and so counts as a
                    // mismatch.
                    return ParseAndCompareDateTime(srcValues.FirstOrDefault(), dstValues.FirstOrDefault(), precision);
                default:
                    return false;
            }
        }
        #region Aggregation Handling
        /// <summary>
        /// Folds from the first value: Subtract over "119","19" gives 100, Divide by 0 throws
        /// DivideByZeroException. Any unparsable value returns null. No values give 0.
        /// </summary>
        public static int? AggregateInts(List<string> intStrings, Constants.Combiners combiner)
        {
            int? value = null;
            foreach (string intString in intStrings)
            {
                int intValue;
                // int.TryParse with the current culture and integer style accepts surrounding
                // whitespace and a leading sign but not thousands separators.
                if (int.TryParse(intString, out intValue))
                {
                    // The first parsed value seeds the fold instead of an identity value, so
                    // Multiply over "3","4" gives 12. A combiner outside the four cases leaves the
                    // first value unchanged.
                    if (value == null)
                        value = intValue;
                    else switch (combiner)
                    {
                        case Constants.Combiners.Add:
                            value += intValue;
                            break;
                        case Constants.Combiners.Subtract:
                            value -= intValue;
                            break;
                        case Constants.Combiners.Multiply:
                            value *= intValue;
                            break;
                        case Constants.Combiners.Divide:
                            value /= intValue;
                            break;
                    }
                }
                else
                    return null;
            }

            return value ?? 0;
        }
        /// <summary>
        /// Same fold as AggregateInts; null signals a parse failure. Parsing uses the current
        /// culture.
        /// </summary>
        public static decimal? AggregateDecimals(List<string> decimalStrings, Constants.Combiners combiner)
        {
            decimal? value = null;
            foreach (string decimalString in decimalStrings)
            {
                decimal decValue;
                // Decimal arithmetic is always checked, so an overflowing fold throws
                // OverflowException and Divide by zero throws DivideByZeroException.
                if (decimal.TryParse(decimalString, out decValue))
                {
                    if (value == null)
                        value = decValue;
                    else switch (combiner)
                    {
                        case Constants.Combiners.Add:
                            value += decValue;
                            break;
                        case Constants.Combiners.Subtract:
                            value -= decValue;
                            break;
                        case Constants.Combiners.Multiply:
                            value *= decValue;
                            break;
                        case Constants.Combiners.Divide:
                            value /= decValue;
                            break;
                    }
                }
                else
                    return null;
            }

            return value ?? 0.0M;
        }
        /// <summary>
        /// Joins with no separator; an empty list gives an empty string.
        /// </summary>
        public static string AggregateStrings(List<string> strings)
        {
            return string.Join(string.Empty, strings);
        }
        #endregion Aggregation Hnadling
        #region Comparison from DateTime
        /// <summary>
        /// Both strings go through TxTryParseDate, and either failing returns false. precision sets
        /// how many leading components must agree, from year only ("Y") down to exact tick equality
        /// ("ms"). Times 13:05 and 13:59 on the same day match at "h" but not at "m". Any other
        /// precision, null included, returns false even for identical values.
        /// </summary>
        private static bool ParseAndCompareDateTime(string dt1, string dt2, string precision)
        {
            DateTime date, date2;
            bool dateIsValid = TxTryParseDate(dt1, out date);
            bool date2IsValid = TxTryParseDate(dt2, out date2);
            if (dateIsValid && date2IsValid)
            {
                switch (precision)
                {
                    case "Y":
                        return (date.Year == date2.Year);
                    case "M":
                        return (date.Year == date2.Year) && (date.Month == date2.Month);
                    case "D":
                        return (date.Year == date2.Year) && (date.Month == date2.Month) && (date.Day == date2.Day);
                    case "h":
                        return (date.Year == date2.Year) && (date.Month == date2.Month) && (date.Day == date2.Day) && (date.Hour == date2.Hour);
                    case "m":
                        return (date.Year == date2.Year) && (date.Month == date2.Month) && (date.Day == date2.Day) && (date.Hour == date2.Hour) && (date.Minute == date2.Minute);
                    case "s":
                        return (date.Year == date2.Year) && (date.Month == date2.Month) && (date.Day == date2.Day) && (date.Hour == date2.Hour) && (date.Minute == date2.Minute) && (date.Second == date2.Second);
                    case "ms":
                        return date == date2;
                }
            }

            return false;
        }
        #endregion
        #region Comparison from Decimal
        /// <summary>
        /// "2" and "1" compare the integer part after dividing by 100 or 10, truncating toward
        /// zero: 1234 and 1299 both give 12 and match, 1299 and 1300 do not, and -50 and 50 both
        /// give 0. A quotient beyond int range throws OverflowException. "-1" and "-2" round to one
        /// or two places with banker's rounding, so 2.25 becomes 2.2 and 2.35 becomes 2.4. Any
        /// other string compares exactly.
        /// </summary>
        private static bool ComparedDecimals(decimal decimal1, decimal decimal2, string precision)
        {
            switch (precision)
            {
                case "2":
                    return ((int)(decimal1 / 100)) == ((int)(decimal2 / 100));
                case "1":
                    return ((int)(decimal1 / 10)) == ((int)(decimal2 / 10));
                case "-1":
                    decimal1 = Math.Round(decimal1, 1);
                    decimal2 = Math.Round(decimal2, 1);
                    return (decimal1 == decimal2);
                case "-2":
                    decimal1 = Math.Round(decimal1, 2);
                    decimal2 = Math.Round(decimal2, 2);
                    return (decimal1 == decimal2);
                default:
                    return (decimal1 == decimal2);
            }
        }

        #endregion

        #region Comparison from Int
        private static bool ParseAndCompareInts(string int1, string int2)
        {
            int parsedInt1, parsedInt2;
            if (int.TryParse(int1, out parsedInt1) && int.TryParse(int2, out parsedInt2))
            {
                return parsedInt1 == parsedInt2;
            }

            return false;
        }
        #endregion Comparison from Int
        /// <summary>
        /// Tries the current culture's general parsing first, then the exact formats yyyyMMdd and
        /// yyMMddHHmm, in that order; the two-digit year is expanded by the culture's calendar. A
        /// failed parse leaves date at DateTime.MinValue, which the 1800 floor also rejects. Any
        /// value before that year therefore returns false, whether it parsed or not.
        /// </summary>
        private static bool TxTryParseDate(string dateString, out DateTime date)
        {
            string hospSustanableFormat = "yyMMddHHmm";
            string generalDateFormat = "yyyyMMdd";
            bool result = false;

            result = DateTime.TryParse(dateString, out date);
            if (!result)
                result = DateTime.TryParseExact(dateString, generalDateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
            if (!result)
                result = DateTime.TryParseExact(dateString, hospSustanableFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);

            if (date < new DateTime(1800, 1, 1))
                result = false;

            return result;
        }
    }
}
