/*
 * Drives the Validation service's jobs through SOAP on the AgnosticHost instance, and its checks
 * in-process through a new Validation object. Data types are inserted through the database
 * context, and validation classes are created through the CreateValidationClass job. Each test
 * uses its own tag prefix because all tests of the class share one database, and service lists are
 * filtered by that prefix before asserting. Replies are read by element local name, so Value gives
 * the first match in document order and Texts takes one child per item.
 */
using Backend.Tests.Support;
using TxAgnostic.DAL;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// IValidation jobs through the running TxAgnostic program, and its in-process checks, over
    /// data types inserted in the database: each test creates a text class {p}NAME (letters, 2 to
    /// 10 long) and a whole number class {p}AGE (18 to 99) with texts in en and fr.
    /// </summary>
    public class ValidationTests : IClassFixture<AgnosticHost>
    {
        /// <summary>
        /// Call writes this into every request element, so all its unprefixed children share this
        /// default namespace.
        /// </summary>
        private const string Ns = "xmlns=\"http://privifen.com/TxAgnostic\"";
        /// <summary>
        /// One fixture serves every test in this class, so classes and data types created by one
        /// test stay in the database for the rest.
        /// </summary>
        private readonly AgnosticHost _host;

        public ValidationTests(AgnosticHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Posts body, wrapped in its request element, to Validation.svc with action as the
        /// SOAPAction.
        /// </summary>
        private Soap.Reply Call(string action, string request, string body) => _host.Call("Validation", action, $"<{request} {Ns}>{body}</{request}>");

        /// <summary>
        /// For each element named item anywhere in the reply, returns the text of its first child
        /// named name; First throws when that child is missing.
        /// </summary>
        private static List<string> Texts(Soap.Reply reply, string item, string name) =>
            reply.All(item).Select(e => e.Elements().First(x => x.Name.LocalName == name).Value).ToList();

        /// <summary>
        /// Adds a TxDataTypes row and saves it. The Id is read after SaveChanges has stored the
        /// row, and callers pass it on as TxDataTypeId.
        /// </summary>
        private static int DataType(string name, string typeCS, int? maxLength)
        {
            using var db = new TxAgnosticContext(AgnosticHost.Connection);
            var dataType = new TxDataTypes { Name = name, TypeCS = typeCS, MaxLength = maxLength };
            db.TxDataTypes.Add(dataType);
            db.SaveChanges();
            return dataType.Id;
        }

        /// <summary>
        /// Builds two details, en and fr, with the failure messages "{en} is wrong" and "{fr} est
        /// faux"; the checks below expect exactly these texts.
        /// </summary>
        private static string Details(string en, string fr) =>
            $"<ValidationClassDetails><ValidationClassDetailsDto><LanguageCode>en</LanguageCode><Name>{en}</Name><ValFailureMsg>{en} is wrong</ValFailureMsg></ValidationClassDetailsDto>" +
            $"<ValidationClassDetailsDto><LanguageCode>fr</LanguageCode><Name>{fr}</Name><ValFailureMsg>{fr} est faux</ValFailureMsg></ValidationClassDetailsDto></ValidationClassDetails>";

        /// <summary>
        /// bounds and details are raw XML placed after TxDataTypeId, so empty strings leave those
        /// fields out.
        /// </summary>
        private Soap.Reply Create(string tag, int dataTypeId, string bounds, string details) =>
            Call("CreateValidationClass", "CreateValidationClassRequest", $"<ValidationClass><Tag>{tag}</Tag><TxDataTypeId>{dataTypeId}</TxDataTypeId>{bounds}{details}</ValidationClass>");

        /// <summary>Creates {p}NAME and {p}AGE; returns their ids.</summary>
        private (string name, string age) CreateTwo(string p)
        {
            // The name class has a minimum of 2, a letters-only pattern and a string type with
            // MaxLength 10; the ValidateContent test expects an 11-letter value to fail, which
            // matches that length cap.
            var name = Create(p + "NAME", DataType(p + "Text", "string", 10), "<MinBoundValue>2</MinBoundValue><RegEx>^[A-Za-z]+$</RegEx>", Details("Name", "Nom"));
            // The age class uses an int type with no MaxLength, bounded 18 to 99.
            var age = Create(p + "AGE", DataType(p + "Whole", "int", null), "<MinBoundValue>18</MinBoundValue><MaxBoundValue>99</MaxBoundValue>", Details("Age", "Age"));
            Assert.Equal("SFM_SUCCESS", name.Value("BehaviorTag"));
            Assert.Equal("SFM_SUCCESS", age.Value("BehaviorTag"));
            // The ids are read as text from each reply's first Id element.
            return (name.Value("Id"), age.Value("Id"));
        }

        /// <summary>
        /// Both classes get distinct ids and the age class stores one detail per language; an empty
        /// tag and a tag already in use each give their own behavior tag.
        /// </summary>
        [Fact]
        public void CreateValidationClass_StoresTwo_AndRefusesEmptyOrTakenTag()
        {
            var (name, age) = CreateTwo("VCC");
            Assert.NotEqual(name, age);
            using (var db = new TxAgnosticContext(AgnosticHost.Connection))
                Assert.Equal(2, db.ValidationClassDetails.Count(d => d.ValidationClassId == int.Parse(age)));

            // Data type 1 with no bounds or details; the reply expected here is the empty-tag
            // error.
            Assert.Equal("SFM_VALIDATION_CLASS_TAG_NULL", Create("", 1, "", "").Value("BehaviorTag"));
            // VCCAGE was created at the start of this test, so the tag is taken.
            Assert.Equal("SFM_VALIDATION_CLASS_ALREADY_EXISTS", Create("VCCAGE", 1, "", "").Value("BehaviorTag"));
        }

        [Fact]
        public void GetAllValidationClasses_ListsThemInTheLanguage()
        {
            CreateTwo("VCL");
            var reply = Call("GetAllValidationClasses", "GetAllValidationClassesRequest", "<LanguageCode>fr</LanguageCode>");

            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            // The prefix filter keeps only this test's classes, and the expected order is the
            // order of creation.
            Assert.Equal(new[] { "VCLNAME", "VCLAGE" }, Texts(reply, "ValidationClassesDto", "Tag").Where(t => t.StartsWith("VCL")));
            // Every LanguageCode in the reply, across all listed classes, is fr.
            Assert.All(reply.All("LanguageCode"), l => Assert.Equal("fr", l.Value));
        }

        [Fact]
        public void GetValidationClassById_ReadsOne_AndReportsUnknownId()
        {
            var (_, age) = CreateTwo("VCI");
            var reply = Call("GetValidationClassById", "GetValidationClassByIdRequest", $"<Id>{age}</Id>");

            // Tag comes from the class itself.
            Assert.Equal("VCIAGE", reply.Value("Tag"));
            Assert.Equal("99", reply.Value("MaxBoundValue"));
            // The first Name element in the reply is the data type's, VCIWhole, ahead of the
            // detail names.
            Assert.Equal("VCIWhole", reply.Value("Name"));
            // No LanguageCode is sent, and both details come back, en then fr.
            Assert.Equal(new[] { "Age is wrong", "Age est faux" }, reply.All("ValFailureMsg").Select(e => e.Value));
            // An unknown id gives the not-found tag instead of a class.
            Assert.Equal("SFM_VALIDATION_CLASS_NOT_FOUND", Call("GetValidationClassById", "GetValidationClassByIdRequest", "<Id>99999</Id>").Value("BehaviorTag"));
        }

        [Fact]
        public void UpdateValidationClass_ReplacesFieldsAndDetails_AndReportsUnknownId()
        {
            var (_, age) = CreateTwo("VCU");
            // Asks for en, then takes the first child of the first details dto as that detail's
            // id, so the update below can change that row in place.
            var enDetail = Call("GetValidationClassById", "GetValidationClassByIdRequest", $"<Id>{age}</Id><LanguageCode>en</LanguageCode>").All("ValidationClassDetailsDto")[0].Elements().First().Value;

            // The update names the en detail by its Id, adds a de detail without an Id and leaves
            // the fr detail out.
            var reply = Call("UpdateValidationClass", "UpdateValidationClassRequest",
                $"<ValidationClass><Id>{age}</Id><Tag>VCUAGE</Tag><MinBoundValue>21</MinBoundValue><ValidationClassDetails>" +
                $"<ValidationClassDetailsDto><Id>{enDetail}</Id><LanguageCode>en</LanguageCode><ValFailureMsg>Too young</ValFailureMsg></ValidationClassDetailsDto>" +
                "<ValidationClassDetailsDto><LanguageCode>de</LanguageCode><ValFailureMsg>Zu jung</ValFailureMsg></ValidationClassDetailsDto></ValidationClassDetails></ValidationClass>");
            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            // The reply carries the updated class's own id.
            Assert.Equal(age, reply.Value("Id"));

            var read = Call("GetValidationClassById", "GetValidationClassByIdRequest", $"<Id>{age}</Id>");
            Assert.Equal("21", read.Value("MinBoundValue"));
            // Only en and de remain afterwards, so the listed details replace the stored set
            // rather than merging with it.
            Assert.Equal(new[] { "en", "de" }, read.All("LanguageCode").Select(e => e.Value));
            Assert.Equal("Too young", read.Value("ValFailureMsg"));
            // An unknown id is refused with the not-found tag.
            Assert.Equal("SFM_VALIDATION_CLASS_NOT_FOUND", Call("UpdateValidationClass", "UpdateValidationClassRequest", "<ValidationClass><Id>99999</Id><Tag>VCUX</Tag></ValidationClass>").Value("BehaviorTag"));
        }

        [Fact]
        public void DeleteValidationClass_RemovesIt_AndReportsUnknownId()
        {
            var (name, age) = CreateTwo("VCD");
            var reply = Call("DeleteValidationClass", "DeleteValidationClassRequest", $"<Id>{name}</Id>");

            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            // The last Result element in the reply holds the outcome, true here.
            Assert.Equal("true", reply.All("Result").Last().Value);
            Assert.Equal("SFM_VALIDATION_CLASS_NOT_FOUND", Call("GetValidationClassById", "GetValidationClassByIdRequest", $"<Id>{name}</Id>").Value("BehaviorTag"));
            // Deleting the name class leaves the age class readable.
            Assert.Equal("VCDAGE", Call("GetValidationClassById", "GetValidationClassByIdRequest", $"<Id>{age}</Id>").Value("Tag"));
            // A second delete of the same id finds nothing.
            Assert.Equal("SFM_VALIDATION_CLASS_NOT_FOUND", Call("DeleteValidationClass", "DeleteValidationClassRequest", $"<Id>{name}</Id>").Value("BehaviorTag"));
        }

        [Fact]
        public void GetValidationClasses_ReadsTheTags_AndRefusesNoTags()
        {
            CreateTwo("VCT");
            // Asks for AGE, NAME and a tag no class has.
            var reply = Call("GetValidationClasses", "GetValidationClassesRequest",
                "<ValidationClassTags><string>VCTAGE</string><string>VCTNAME</string><string>VCTNONE</string></ValidationClassTags><LanguageCode>en</LanguageCode>");

            // The reply lists NAME before AGE, not in request order, and leaves out VCTNONE
            // without an error.
            Assert.Equal(new[] { "VCTNAME", "VCTAGE" }, Texts(reply, "ValidationClassObjDto", "Tag"));
            Assert.Equal(new[] { "VCTText", "VCTWhole" }, Texts(reply, "ValidationClassObjDto", "DataTypeName"));
            // The failure messages come back in en, as the request asked.
            Assert.Equal(new[] { "Name is wrong", "Age is wrong" }, reply.All("ValFailureMsg").Select(e => e.Value));
            // An empty tag list is refused with its own behavior tag.
            Assert.Equal("SFM_VALIDATION_CLASS_TAGS_NULL", Call("GetValidationClasses", "GetValidationClassesRequest", "<ValidationClassTags/>").Value("BehaviorTag"));
        }

        [Fact]
        public void GetApplicationValidationClasses_ListsAllInTheLanguage_AndRefusesNoRelease()
        {
            CreateTwo("VCA");
            // Release 3 is sent with ReloadCache true.
            var reply = Call("GetApplicationValidationClasses", "GetApplicationValidationClassesRequest", "<LanguageCode>fr</LanguageCode><AppReleaseId>3</AppReleaseId><ReloadCache>true</ReloadCache>");

            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            Assert.Equal(new[] { "VCANAME", "VCAAGE" }, Texts(reply, "ValidationClassObjDto", "Tag").Where(t => t.StartsWith("VCA")));
            Assert.All(reply.All("LanguageCode"), l => Assert.Equal("fr", l.Value));
            // Without AppReleaseId the job refuses with SFM_APP_RELEASE_ID_NULL.
            Assert.Equal("SFM_APP_RELEASE_ID_NULL", Call("GetApplicationValidationClasses", "GetApplicationValidationClassesRequest", "<LanguageCode>fr</LanguageCode>").Value("BehaviorTag"));
        }

        [Fact]
        public void GetAllDataTypes_ListsTheInsertedTypes()
        {
            DataType("DTDate", "DateTime", null);
            DataType("DTMoney", "decimal", null);
            // The action is GetAllDataTypesClass while the request element is
            // GetAllDataTypesRequest, and ForceCache is set.
            var reply = Call("GetAllDataTypesClass", "GetAllDataTypesRequest", "<ForceCache>true</ForceCache>");

            Assert.Equal("SFM_SUCCESS", reply.Value("BehaviorTag"));
            // The DT filter keeps the two types inserted in this test, in insertion order.
            Assert.Equal(new[] { "DTDate", "DTMoney" }, Texts(reply, "TxDataTypesDto", "Name").Where(n => n.StartsWith("DT")));
        }

        [Fact]
        public void ValidateContent_PassesGoodValue_AndFailsBadOneWithTheClassMessage()
        {
            CreateTwo("VCV");
            // Runs in-process against the same database, outside the SOAP host.
            var validation = new TxAgnostic.Service.Validation();

            // 42 lies within 18 to 99, and on success the message is null.
            Assert.True(validation.ValidateContent("42", "VCVAGE", "fr", out var message));
            Assert.Null(message);
            // 17 is below 18, so the fr failure message comes back.
            Assert.False(validation.ValidateContent("17", "VCVAGE", "fr", out message));
            Assert.Equal("Age est faux", message);
            // A value that is not a number also fails the int class, with the en message.
            Assert.False(validation.ValidateContent("forty", "VCVAGE", "en", out message));
            Assert.Equal("Age is wrong", message);
            Assert.True(validation.ValidateContent("Ann", "VCVNAME", "en", out message));
            // Bartholomew has 11 letters, one over the length cap of 10.
            Assert.False(validation.ValidateContent("Bartholomew", "VCVNAME", "en", out message));
            // One letter is below the minimum of 2.
            Assert.False(validation.ValidateContent("A", "VCVNAME", "en", out message));
            // The digit falls outside the letters-only pattern.
            Assert.False(validation.ValidateContent("Ann1", "VCVNAME", "en", out message));
        }

        [Fact]
        public void Validate_ReportsEachFailingField()
        {
            CreateTwo("VCX");
            var validation = new TxAgnostic.Service.Validation();
            // Maps each XPath to a field and class: ChildAge checks the match at ListIndex 1 among
            // the Child ages, and Nick is optional.
            validation.CreateDataValidation(new DataValidations
            {
                Tag = "VCXPerson",
                Attributes = "[{\"XPath\":\"/Person/Name\",\"FieldName\":\"Name\",\"ValidationClassTag\":\"VCXNAME\"}," +
                             "{\"XPath\":\"/Person/Age\",\"FieldName\":\"Age\",\"ValidationClassTag\":\"VCXAGE\"}," +
                             "{\"XPath\":\"/Person/Child/Age\",\"FieldName\":\"ChildAge\",\"ValidationClassTag\":\"VCXAGE\",\"ListIndex\":1}," +
                             "{\"XPath\":\"/Person/Nick\",\"FieldName\":\"Nick\",\"ValidationClassTag\":\"VCXNAME\",\"IsOptional\":true}]"
            });

            // The document passes although it has a default namespace; its child ages are 5 and
            // 20, and since 5 is under 18, passing shows that ListIndex 1 picks the second Child,
            // counting from zero.
            Assert.True(validation.Validate("<Person xmlns=\"urn:p\"><Name>Ann</Name><Age>30</Age><Child><Age>5</Age></Child><Child><Age>20</Age></Child></Person>", "VCXPerson", "en", true, out var info));
            Assert.Empty(info);

            // Ann2 breaks the pattern, 12 is under 18, and the second child's 7 is under 18; the
            // empty optional Nick is not reported.
            Assert.False(validation.Validate("<Person><Name>Ann2</Name><Age>12</Age><Child><Age>40</Age></Child><Child><Age>7</Age></Child><Nick></Nick></Person>", "VCXPerson", "fr", true, out info));
            // Failures come back in the order the attributes are listed.
            Assert.Equal(new[] { "Name", "Age", "ChildAge" }, info.Select(i => i.FieldName));
            Assert.Equal(new[] { "Nom est faux", "Age est faux", "Age est faux" }, info.Select(i => i.Message));
            // Content holds each failing value as read from the document.
            Assert.Equal(new[] { "Ann2", "12", "7" }, info.Select(i => i.Content));

            // The missing required Age and Child/Age are both reported, while the missing optional
            // Nick is not.
            Assert.False(validation.Validate("<Person><Name>Ann</Name></Person>", "VCXPerson", "en", true, out info));
            Assert.Equal(new[] { "Age", "ChildAge" }, info.Select(i => i.FieldName));
        }
    }
}
