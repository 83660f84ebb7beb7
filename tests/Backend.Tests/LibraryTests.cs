using System.Net;
using System.Net.Sockets;
using TxLibrary;
using Xunit;

namespace Backend.Tests
{
    public class LibraryTests
    {
        static readonly string Dir = Directory.CreateTempSubdirectory("libtests_").FullName;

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
            return ComparingUtils.CSVCompare(srcPath, dstPath, new List<string> { "Id" }, new List<string> { "Id" }, fields ?? AmountField(), Path.Combine(Dir, name + "_result.csv"));
        }

        [Fact]
        public void CSVCompare_MarksMatchMismatchMidAndMis()
        {
            var result = Compare("lib_csv",
                new[] { "Id,Name,Amount", "1,Alpha,10", "2,Beta,20", "3,Gamma,30" },
                new[] { "Id,Name,Amount", "1,Alpha,10", "2,Beta,25", "4,Delta,40" });

            Assert.Equal(new[] { "MATCH", "MISMATCH", "MID", "MIS" }, result.Select(r => r.ResultCode));
            Assert.Equal("25", result[1].MisMatches.Single().DstMisMatchFields.Single().Value);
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

            Assert.Equal(new[] { "MID:1", "MIS:2", "MIS:3", "MID:4", "MATCH:5" },
                result.Select(r => r.ResultCode + ":" + (r.SourceLine ?? r.DestinationLine).Split(',')[0]));
        }

        [Fact]
        public void CSVCompare_UnknownColumnThrowsAndLeavesNoResultFile()
        {
            var fields = AmountField();
            fields[0].DestinationHeaders[0].ColumnName = "Total";

            Assert.Throws<InvalidDataException>(() => Compare("lib_badcol", new[] { "Id,Amount", "1,10" }, new[] { "Id,Amount", "1,10" }, fields));
            Assert.False(File.Exists(Path.Combine(Dir, "lib_badcol_result.csv")));
        }

        [Fact]
        public void DupeCheck_ScoresEqualNearAndDifferentNames()
        {
            var dupeCheck = new DupeCheckUtils();

            Assert.Equal(Constants.DupeCheckResults.Duplicate, dupeCheck.Check("Katherine", "Katherine"));
            Assert.Equal(Constants.DupeCheckResults.ProbablyDuplicate, dupeCheck.Check("Katherine", "Catherine"));
            Assert.Equal(Constants.DupeCheckResults.Different, dupeCheck.Check("Mohamed", "Kelly"));
        }

        [Fact]
        public void SOAPClient_SendsEnvelopeAndReturnsReply()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/Echo.svc/";
            probe.Stop();

            using var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string body = null, action = null;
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

            Assert.Equal("\"urn:Echo\"", action);
            Assert.Contains("<soapenv:Header /><soapenv:Body><Echo>ping</Echo></soapenv:Body>", body);
            Assert.Contains("<EchoResponse>pong</EchoResponse>", result);
        }
    }
}
