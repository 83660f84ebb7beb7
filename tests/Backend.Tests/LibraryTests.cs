/*
 * Checks TxLibrary's CSV comparison, name duplicate scoring and SOAP client against temporary
 * files and a local HTTP listener. Compare writes source and destination lines into one shared
 * temporary directory and keys both files on Id. It compares the given fields, by default a single
 * integer Amount column, and writes a result file named after the test. Each test uses its own
 * file name prefix, so tests never overwrite one another's files.
 */
using System.Net;
using System.Net.Sockets;
using TxLibrary;
using Xunit;

namespace Backend.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Static, so one directory is created for the class and shared by all its tests.
        /// </summary>
        static readonly string Dir = Directory.CreateTempSubdirectory("libtests_").FullName;

        /// <summary>
        /// Returns a new list on each call, so a test can change its copy, as the unknown-column
        /// test does, without affecting others.
        /// </summary>
        static List<FileField> AmountField() => new List<FileField>
        {
            new FileField
            {
                SourceHeaders = new List<Header> { new Header { ColumnName = "Amount" } },
                DestinationHeaders = new List<Header> { new Header { ColumnName = "Amount" } },
                Datatype = Constants.DataTypes.Int
            }
        };

        static List<CompareResult> Compare(string name, string[] src, string[] dst, List<FileField> fields = null)
        {
            var srcPath = Path.Combine(Dir, name + "_src.csv");
            var dstPath = Path.Combine(Dir, name + "_dst.csv");
            File.WriteAllLines(srcPath, src);
            File.WriteAllLines(dstPath, dst);
            // Both files are keyed on Id, and the result file shares the test's name prefix.
            return ComparingUtils.CSVCompare(srcPath, dstPath, new List<string> { "Id" }, new List<string> { "Id" }, fields ?? AmountField(), Path.Combine(Dir, name + "_result.csv"));
        }

        [Fact]
        public void CSVCompare_MarksMatchMismatchMidAndMis()
        {
            var result = Compare("lib_csv",
                new[] { "Id,Name,Amount", "1,Alpha,10", "2,Beta,20", "3,Gamma,30" },
                new[] { "Id,Name,Amount", "1,Alpha,10", "2,Beta,25", "4,Delta,40" });

            // Row 1 is equal (MATCH), row 2 differs in Amount (MISMATCH), row 3 exists only in the
            // source (MID), row 4 only in the destination (MIS).
            Assert.Equal(new[] { "MATCH", "MISMATCH", "MID", "MIS" }, result.Select(r => r.ResultCode));
            Assert.Equal("25", result[1].MisMatches.Single().DstMisMatchFields.Single().Value);
            // Each line holds the source columns, the result and the destination columns; MISMATCH
            // carries detail in parentheses ending with the values 20 and 25, a MID line has no
            // destination part, and a MIS line has empty source cells.
            Assert.Equal(new[]
            {
                "Id,Name,Amount,Matching Result,Id,Name,Amount",
                "1,Alpha,10,MATCH,1,Alpha,10",
                "2,Beta,20,MISMATCH(2;2;20;25),2,Beta,25",
                "3,Gamma,30,MID",
                ",,,MIS,4,Delta,40"
            }, File.ReadAllLines(Path.Combine(Dir, "lib_csv_result.csv")));
        }

        [Fact]
        public void CSVCompare_InterleavedKeysMergeInKeyOrder()
        {
            var result = Compare("lib_interleaved",
                new[] { "Id,Name,Amount", "1,A,10", "4,D,40", "5,E,50" },
                new[] { "Id,Name,Amount", "2,B,20", "3,C,30", "5,E,50" });

            // The keys interleave: 1 and 4 exist only in the source, 2 and 3 only in the
            // destination, 5 in both, yet results come out merged in key order; MIS rows have no
            // source line, hence the fallback.
            Assert.Equal(new[] { "MID:1", "MIS:2", "MIS:3", "MID:4", "MATCH:5" },
                result.Select(r => r.ResultCode + ":" + (r.SourceLine ?? r.DestinationLine).Split(',')[0]));
        }

        [Fact]
        public void CSVCompare_UnknownColumnThrowsAndLeavesNoResultFile()
        {
            var fields = AmountField();
            // The destination file has no Total column; the test expects the exception and checks
            // below that no result file was left.
            fields[0].DestinationHeaders[0].ColumnName = "Total";

            Assert.Throws<InvalidDataException>(() => Compare("lib_badcol", new[] { "Id,Amount", "1,10" }, new[] { "Id,Amount", "1,10" }, fields));
            Assert.False(File.Exists(Path.Combine(Dir, "lib_badcol_result.csv")));
        }

        [Fact]
        public void CSVCompare_CombinersFoldFromTheFirstValueAndMinusOneIsAValue()
        {
            var fields = new List<FileField>
            {
                new FileField
                {
                    SourceHeaders = new List<Header> { new Header { ColumnName = "Gross", Sequence = 1 }, new Header { ColumnName = "Tax", Sequence = 2 } },
                    DestinationHeaders = new List<Header> { new Header { ColumnName = "Net" } },
                    SourceCombiner = Constants.Combiners.Subtract,
                    Datatype = Constants.DataTypes.Int
                },
                new FileField
                {
                    SourceHeaders = new List<Header> { new Header { ColumnName = "Qty", Sequence = 1 }, new Header { ColumnName = "Price", Sequence = 2 } },
                    DestinationHeaders = new List<Header> { new Header { ColumnName = "Total" } },
                    SourceCombiner = Constants.Combiners.Multiply,
                    Datatype = Constants.DataTypes.Decimal
                }
            };

            // Row 1: 119 - 19 = 100 matches Net, and 2 * 2.5 = 5.0 matches Total as a decimal. Row
            // 2: -1 - 0 = -1 and -1 * 1 = -1.00, so -1 is compared like any other value. Row 3: x
            // does not parse.
            var result = Compare("lib_fold",
                new[] { "Id,Gross,Tax,Qty,Price", "1,119,19,2,2.5", "2,-1,0,-1,1", "3,x,1,1,1" },
                new[] { "Id,Net,Total", "1,100,5.0", "2,-1,-1.00", "3,-1,1" }, fields);

            // Row 3: a value that does not parse never equals one that does.
            Assert.Equal(new[] { "MATCH", "MATCH", "MISMATCH" }, result.Select(r => r.ResultCode));
            // The mismatch names Gross, the first source column of the field that failed.
            Assert.Equal("Gross", result[2].MisMatches.Single().SrcMisMatchFields[0].ColumnName);
        }

        [Fact]
        public void CSVCompare_KeysAndResultColumnsAreJoinedWithTheDelimiter()
        {
            var srcPath = Path.Combine(Dir, "lib_delim_src.csv");
            var dstPath = Path.Combine(Dir, "lib_delim_dst.csv");
            var resultPath = Path.Combine(Dir, "lib_delim_result.csv");
            File.WriteAllLines(srcPath, new[] { "A;B;Amount", "1;23;50", "2;1;7" });
            File.WriteAllLines(dstPath, new[] { "A;B;Amount", "12;3;50", "2;1;8" });
            var keys = new List<string> { "A", "B" };

            // The trailing ';' sets the delimiter for reading both files and for writing the
            // result.
            var result = ComparingUtils.CSVCompare(srcPath, dstPath, keys, keys, AmountField(), resultPath, ';');

            // Keys (1, 23) and (12, 3) are different rows.
            Assert.Equal(new[] { "MID", "MIS", "MISMATCH" }, result.Select(r => r.ResultCode));
            // The result file uses ';' throughout, including inside the MISMATCH detail.
            Assert.Equal(new[]
            {
                "A;B;Amount;Matching Result;A;B;Amount",
                "1;23;50;MID",
                ";;;MIS;12;3;50",
                "2;1;7;MISMATCH(2;2;7;8);2;1;8"
            }, File.ReadAllLines(resultPath));
        }

        [Fact]
        public void CSVCompare_ShareThatCannotBeMappedThrowsAndLeavesNothingToCancel()
        {
            // The same file serves as source and destination; only the share arguments below
            // matter.
            File.WriteAllLines(Path.Combine(Dir, "lib_share.csv"), new[] { "Id,Amount", "1,10" });

            // No mpr.dll here: the connection is never made, and its finalizer must not try to cancel it.
            Assert.Throws<DllNotFoundException>(() => ComparingUtils.CSVCompare(Path.Combine(Dir, "lib_share.csv"), Path.Combine(Dir, "lib_share.csv"),
                new List<string> { "Id" }, new List<string> { "Id" }, AmountField(), Path.Combine(Dir, "lib_share_result.csv"), @"\\files\share", "user", "secret"));
            // Forcing a collection and waiting for finalizers makes the unmade connection's
            // finalizer run within this test, so any failure there shows up here.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void DupeCheck_ScoresEqualNearAndDifferentNames()
        {
            var dupeCheck = new DupeCheckUtils();

            Assert.Equal(Constants.DupeCheckResults.Duplicate, dupeCheck.Check("Katherine", "Katherine"));
            // Katherine and Catherine differ by one letter and score as probable duplicates, not
            // exact ones.
            Assert.Equal(Constants.DupeCheckResults.ProbablyDuplicate, dupeCheck.Check("Katherine", "Catherine"));
            Assert.Equal(Constants.DupeCheckResults.Different, dupeCheck.Check("Mohamed", "Kelly"));
        }

        [Fact]
        public void SOAPClient_SendsEnvelopeAndReturnsReply()
        {
            // The same free-port probe as Serve in CoreTests, here with an Echo.svc path.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/Echo.svc/";
            probe.Stop();

            using var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string body = null, action = null;
            // The server task handles exactly one request and then ends; waiting on it below
            // ensures body and action are set before the assertions.
            var server = Task.Run(() =>
            {
                var context = listener.GetContext();
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                action = context.Request.Headers["SOAPAction"];
                var reply = System.Text.Encoding.UTF8.GetBytes("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body><EchoResponse>pong</EchoResponse></soapenv:Body></soapenv:Envelope>");
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(reply);
                context.Response.Close();
            });

            var result = SOAPClient.Send(url, "<soapenv:Body><Echo>ping</Echo></soapenv:Body>", "urn:Echo");
            server.Wait();

            // The SOAPAction header arrives wrapped in double quotes, though urn:Echo was passed
            // unquoted.
            Assert.Equal("\"urn:Echo\"", action);
            Assert.Contains("<soapenv:Header /><soapenv:Body><Echo>ping</Echo></soapenv:Body>", body);
            Assert.Contains("<EchoResponse>pong</EchoResponse>", result);
        }
    }
}
