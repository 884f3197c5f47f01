/*
 * Drives the client library against an in-process DocumentServer, which listens on a free loopback
 * port. Each test starts a server in a using block, seeds resources with Put, signs in through
 * SignIn and calls one or more services. It then checks both the client's result and what the
 * server recorded: Requests, Actions, Files, Log or RefreshCount. Every test gets a fresh server,
 * so seeded data and recorded requests never carry over from one test to the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Exceptions;
using LanvaLio.Messages;
using LanvaLio.Security;
using LanvaLio.Services;
using LanvaLio.Types;
using LanvaLioServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LanvaLio.Tests
{
    public class LanvaLioTests
    {
        /// <summary>
        /// The server's user sign-in route checks only userName and password, so registering alice
        /// here is all it needs. The context's Database must equal server.Database, because every
        /// REST path the client builds starts with database/code(DB).
        /// </summary>
        private static ServiceFactory SignIn(DocumentServer server)
        {
            server.Users["alice"] = "secret";
            var connection = new Connection.Connection(server.Url, new ConnectionContext { Database = server.Database });
            connection.SignInUser("client", "client-secret", "alice", "secret");
            return new ServiceFactory(connection);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task SignInGivesTokensAndA401RefreshesOnceAndRetries(bool async)
        {
            using (var server = new DocumentServer())
            {
                var factory = SignIn(server);
                var firstToken = factory.Connection.Context.Tokens.AccessToken;
                Assert.False(factory.Connection.IsAnonymous);

                // Clears the server's access tokens, so the next REST call is answered 401 and the
                // client has to refresh.
                server.ExpireAccessTokens();
                var channels = factory.GetService<IImportChannelService>();
                var found = async ? await channels.SearchAsync(new MImportChannelSearchCriteria()) : channels.Search(new MImportChannelSearchCriteria());

                // Nothing was seeded under importchannel, so the search returns an empty list.
                Assert.Empty(found);
                Assert.Equal(1, server.RefreshCount);
                Assert.NotEqual(firstToken, factory.Connection.Context.Tokens.AccessToken);
                // Two GETs: the server logs the rejected one before its token check, then logs the
                // retry made with the refreshed token. The prefix match ignores any query string.
                Assert.Equal(2, server.Requests.Count(r => r.StartsWith("GET database/code(DB)/importchannel")));
            }
        }

        [Fact]
        public async Task A401OnAPostWithABodyRetriesWithTheSameBody()
        {
            using (var server = new DocumentServer())
            {
                server.Put("importchannel", "IC1", new { state = "NEW" });
                var batches = SignIn(server).GetService<IStandardImportBatchService>();

                server.ExpireAccessTokens();
                // This first POST is rejected with 401, so only the retry can create the batch.
                var batch = await batches.StartCreateBatchAsync(new MSIBatchCreateData { ImportChannel = new MCode("IC1"), Variables = new JRaw("{}") });

                // The stored batch keeps importChannel IC1, which shows the retry carried the full
                // original body and not an empty one.
                Assert.Equal("IC1", (string)server.Get("database/code(DB)/standardimportbatch/code(" + batch.Code + ")")["importChannel"]);
                // The rejected POST and its retry are both logged under the collection path.
                Assert.Equal(2, server.Requests.Count(r => r == "POST database/code(DB)/standardimportbatch"));
            }
        }

        [Fact]
        public void SignOutEndsAServiceConnection()
        {
            using (var server = new DocumentServer())
            {
                var connection = new Connection.Connection(server.Url, new ConnectionContext { Database = server.Database });
                // Service sign-in returns an access token with no refresh token.
                connection.SignInService("client", "client-secret");

                // The server answers sign-out with 204 whether or not a refresh token is sent.
                connection.SignOut();

                Assert.True(connection.IsAnonymous);
            }
        }

        [Fact]
        public void ServiceFactoryCallReturnsTheDeserializedMessage()
        {
            using (var server = new DocumentServer())
            {
                // One channel with a single French label, so Search must return exactly that one
                // item.
                server.Put("importchannel", "IC1", new { state = "NEW", labels = new[] { new { language = "FR", value = "Factures" } } });
                var factory = SignIn(server);

                var channel = factory.GetService<IImportChannelService>().Search(new MImportChannelSearchCriteria()).Single();

                Assert.Equal("IC1", channel.Code.Code);
                Assert.Equal("NEW", channel.State.Value);
                // The language arrives as the string FR and must map to the matching enum member.
                Assert.Equal(Enums.ELanguage.FR, channel.Labels.Single().Language);
                Assert.Equal("Factures", channel.Labels.Single().Value);
            }
        }

        [Theory]
        [InlineData("SECURITY", typeof(SecurityServiceException), 403)]
        [InlineData("USER", typeof(UserServiceException), 400)]
        [InlineData("SYSTEM", typeof(SystemServiceException), 500)]
        [InlineData("UNKNOWN_INSTANCE", typeof(UnknownInstanceServiceException), 404)]
        public void ServerErrorBecomesTheMatchingException(string nature, Type exceptionType, int status)
        {
            using (var server = new DocumentServer())
            {
                server.Put("importchannel", "IC1", new { state = "NEW" });
                // Every REST path containing importchannel now fails with this nature. Sign-in
                // runs under the auth prefix, so it still succeeds.
                server.Fail("importchannel", nature);
                var factory = SignIn(server);

                var exception = Assert.Throws(exceptionType, () => factory.GetService<IImportChannelService>().Load(new MCode("IC1")));

                // The server maps nature to status: SECURITY 403, USER 400, UNKNOWN_INSTANCE 404,
                // anything else 500.
                Assert.Equal(status, ((ServiceException)exception).StatusCode);
                // The server sends details as "nature: message", so they start with the nature.
                Assert.StartsWith(nature, ((ServiceException)exception).Details);
            }
        }

        [Fact]
        public void ChunkedUploadSendsTheWholeFile()
        {
            var path = Path.GetTempFileName();
            // Sized for two full chunks plus a 12345-byte rest, which gives the three PATCH
            // requests counted below. The pattern i*7 cast to byte wraps modulo 256, so a chunk
            // placed at the wrong offset would change the compared bytes.
            var content = Enumerable.Range(0, 2 * Connection.Connection.LargeFileUploadChunkSize + 12345).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(path, content);
            using (var server = new DocumentServer())
            {
                server.Put("importchannel", "IC1", new { state = "NEW" });
                var batches = SignIn(server).GetService<IStandardImportBatchService>();

                var batch = batches.StartCreateBatch(new MSIBatchCreateData { ImportChannel = new MCode("IC1"), Variables = new JRaw("{}") });
                var unit = batches.AddUnit(batch, new MSIUnitCreateData { Variables = new JRaw("{}") });
                var document = batches.AddDocument(batch, unit, new MSIDocumentCreateData { OriginalFilename = "scan.pdf", Variables = new JRaw("{}") });
                using (var data = new BinaryData(path, false))
                {
                    // Each PATCH sends Upload-Offset. The server rejects a chunk whose offset
                    // differs from the bytes it has received so far, so only chunks sent in order
                    // can rebuild the file.
                    batches.UploadDocument(batch, unit, document, data);
                }
                batches.CommitBatch(batch);

                // The server keys files by their REST path, which ends in
                // /document/code(code)/file.
                var uploaded = server.Files.Single(f => f.Key.EndsWith("/document/code(" + document.Code + ")/file")).Value.ToArray();
                Assert.Equal(content, uploaded);
                Assert.Equal(3, server.Requests.Count(r => r.StartsWith("PATCH ")));
                // The commit is posted with no body, so the server records it in Actions instead
                // of storing an item.
                Assert.Contains("database/code(DB)/standardimportbatch/code(" + batch.Code + ")/commit", server.Actions);
            }
            File.Delete(path);
        }

        [Fact]
        public void CachingWrapperAnswersTheSecondCallFromItsCache()
        {
            using (var server = new DocumentServer())
            {
                server.Put("user", "bob", new { data = new { userGroups = new[] { "g1" } } });
                // Passing true asks the factory for the caching wrapper that this test exercises.
                var users = SignIn(server).GetService<IUserService>(true);

                var first = users.Load(new MCode("bob"));
                var second = users.Load(new MCode("bob"));

                Assert.Equal("g1", second.Data.UserGroups.Single().Code);
                // The same instance comes back, and the server sees only one GET, so the second
                // Load was answered without a request.
                Assert.Same(first, second);
                Assert.Equal(1, server.Requests.Count(r => r == "GET database/code(DB)/user/code(bob)"));
            }
        }

        [Theory]
        [InlineData("bob", "READ", true)]
        [InlineData("bob", "UPDATE", false)]
        [InlineData("carol", "READ", false)]
        public async Task SecuritySdkServiceGrantsAndDeniesFromTheAcl(string user, string right, bool expected)
        {
            using (var server = new DocumentServer())
            {
                var allow = new { value = "ALLOW" };
                var deny = new { value = "DENY" };
                server.Put("user", "bob", new { data = new { userLicenseType = "CONCURRENT", userGroups = new string[0] } });
                server.Put("user", "carol", new { data = new { userLicenseType = "CONCURRENT", userGroups = new string[0] } });
                // The WORLD entry denies both read and update. The USER entry lets bob read but
                // still denies him update, and carol falls back to the WORLD entry. This gives the
                // three expected results: true, false, false.
                server.Put("accesscontrollist", "ACL1", new
                {
                    entries = new object[]
                    {
                        new { type = "WORLD", resourceSelection = "OBJECT_RESOURCES", readPermission = deny, updatePermission = deny },
                        new { type = "USER", user = "bob", resourceSelection = "OBJECT_RESOURCES", readPermission = allow, updatePermission = deny },
                    }
                });
                // Stored at database/code(DB)/accesscontrollist/instance/code(I1). The document
                // below points to it through AclInstance.
                server.Put("accesscontrollist/instance", "I1", new { acl = "ACL1", roles = new object[0] });
                var security = SignIn(server).GetService<ISecurityService>();
                var document = new MDCObjectShortInfo { AclInstance = new MCode("I1"), Properties = new MDCObjectBaseProperties { ObjectType = new MCode("INVOICE") } };

                var granted = await security.HasUserPermissionOnObject(new MCode(user), document, right == "READ" ? BaseRight.Read : BaseRight.Update, BaseResource.Objects, new MCode("INVOICE"));

                Assert.Equal(expected, granted);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task SubtaskCallsSendTheLockFlags(bool async)
        {
            // With a Log set, the server writes "METHOD path status" for each request, with the
            // path unescaped and still carrying its query string.
            using (var server = new DocumentServer { Log = new StringWriter() })
            {
                server.Put("activetask", "T1", new { });
                var tasks = SignIn(server).GetService<IActiveTaskService>();

                if (async)
                {
                    await tasks.CreateSubtaskAsync(new MCode("T1"), new MTaskCreateData(), new MBool { Value = true });
                    await tasks.UpdateSubtaskLockStateAsync(new MCode("T1"), new MCode("S1"), new MBool { Value = false });
                }
                else
                {
                    tasks.CreateSubtask(new MCode("T1"), new MTaskCreateData(), new MBool { Value = true });
                    tasks.UpdateSubtaskLockState(new MCode("T1"), new MCode("S1"), new MBool { Value = false });
                }

                // The flag is written with .NET's bool formatting, True or False. The status
                // suffix checks how the server answered: 200 here and 204 for the lock-state call.
                Assert.Contains("activetask/code(T1)/createsubtask?lockParent=True 200", server.Log.ToString());
                Assert.Contains("activetask/code(T1)/updatesubstasklockstate?lockState=False 204", server.Log.ToString());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task VersionSearchAttachAndSupervisedSearchReachTheirCollections(bool async)
        {
            using (var server = new DocumentServer())
            {
                // Two versions of O1 in that object's own sub-collection, so SearchVersionInfo
                // must return a count of 2.
                server.Put("dcobject/code(O1)/version", "V1", new { });
                server.Put("dcobject/code(O1)/version", "V2", new { });
                // The supervised search is expected to read this collection. Exactly one item is
                // seeded there, which both the count call and Single() rely on.
                server.Put("workflow/tosupervise1", "WF1", new { });
                server.Put("workflowexecution", "E1", new { });
                var factory = SignIn(server);
                var objects = factory.GetService<IDCObjectService>();
                var workflows = factory.GetService<IWorkflowService>();
                var executions = factory.GetService<IWorkflowExecutionService>();

                var versions = async ? await objects.SearchVersionInfoAsync(new MCode("O1")) : objects.SearchVersionInfo(new MCode("O1"));
                var supervised = async ? await workflows.SearchWorkflowsToSuperviseAsync(new MWFSearchBaseData()) : workflows.SearchWorkflowsToSupervise(new MWFSearchBaseData());
                if (async)
                {
                    await executions.AttachObjectToExecutionAsync(new MCode("E1"), new MCode("O1"));
                }
                else
                {
                    executions.AttachObjectToExecution(new MCode("E1"), new MCode("O1"));
                }

                Assert.Equal(2, versions.Count);
                // The count call comes back as a single number, the collection's size, and must
                // agree with the length of the search result.
                Assert.Equal(workflows.CountWorkflowsToSupervise(new MWFSearchBaseData()).Value, supervised.Count);
                Assert.Equal("WF1", supervised.Single().Code);
                // The attach call sends no JSON object, so the server records its full path as an
                // action. The segment before code(O1) is not a code segment, so the server makes
                // no parent check.
                Assert.Contains("database/code(DB)/workflowexecution/code(E1)/attachobject/code(O1)", server.Actions);
            }
        }
    }
}
