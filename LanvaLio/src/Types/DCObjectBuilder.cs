/*
 * A fluent builder that collects the parts of a new DC object and its version data, then turns
 * them into request messages for IDCObjectService. Each Add method records a value and returns the
 * builder. Optional parts are created lazily by the private getters, and only parts that were
 * touched appear in BuildCreateData's result. The version settings feed both
 * BuildVersionCreateData and BuildVersionUpdateData. The Create, CreateNewVersion and
 * CreateUpdateVersion methods build the matching message and hand it to the service, either
 * synchronously or as a task.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Services;
using LanvaLio.Tools;
using LanvaLio.Types;
using MimeTypesMap = HeyRed.Mime.MimeTypesMap;

namespace LanvaLio.Types
{
    public class DCObjectBuilder
    {
        // required info (position)
        private MDCObjectPosition position;

        //optional infos
        private MDCObjectBaseProperties baseProperties;
        private MBinaryContentCreateData binaryContentCreateData;
        private MDCObjectSecurityData securityData;
        private MIndexCard indexCard;
        private MDCObjectRetentionData retentionData;
        private MCode shortcutData;
        /// <summary>
        /// Serves as the parent version when a version is created, and as the version to update
        /// when one is updated.
        /// </summary>
        private MCode versionBase = null;

        // version relevant info
        private ELanguage? versionLanguage = null;

        /// <summary>
        /// Stays at the enum's default unless AddVersionType is called, and is always copied into
        /// version create data.
        /// </summary>
        private EDCObjectVersionType versionType;
        /// <summary>
        /// These version flags are sent as they are unless changed: not in progress, original, and
        /// no barcode.
        /// </summary>
        private bool versionInProgress = false;
        private bool versionOriginal = true;
        private bool versionGenerateBarcode = false;

        /// <summary>
        /// Private, so instances come only from GetNewInstance.
        /// </summary>
        private DCObjectBuilder()
        {
        }

        public static DCObjectBuilder GetNewInstance()
        {
            return new DCObjectBuilder();
        }

        /// <summary>
        /// Passing null leaves ObjectType null but still creates the base properties.
        /// </summary>
        public DCObjectBuilder AddObjectType(string type)
        {
            GetBaseProperties().ObjectType = BuildMcode(type);
            return this;
        }

        /// <summary>
        /// Replaces the value of an existing label in that language, or appends a new one. Nothing
        /// is added if the base properties' Labels list is null, although the base properties are
        /// still created and sent.
        /// </summary>
        public DCObjectBuilder AddLabel(ELanguage language, string label)
        {
            var labels = GetBaseProperties().Labels;
            if (labels != null)
            {
                if (labels.Count >= 0)
                {
                    var descriptions = labels.Where(desc => desc.Language == language);
                    if (descriptions.Count() > 0)
                    {
                        descriptions.First().Value = label;
                        return this;
                    }
                }

                var description = new MLocalizedDescription();
                description.Language = language;
                description.Value = label;
                labels.Add(description);
            }

            return this;
        }

        /// <summary>
        /// The stream is wrapped as managed, so the BinaryData closes it on Clear or Dispose.
        /// Unlike the FileInfo overload, this sets no BaseInfo, so the name and MIME type need
        /// AddBinaryInfo.
        /// </summary>
        public DCObjectBuilder AddBinaryData(Stream inputStream, string binaryDataName)
        {
            var isManaged = true;

            var binaryData = new BinaryData();
            binaryData.SetFromStream(inputStream, isManaged, binaryDataName);

            return AddBinaryData(binaryData);
        }

        public DCObjectBuilder AddBinaryData(FileInfo file)
        {
            return AddBinaryData(file, false);
        }

        /// <summary>
        /// deleteFileOnRelease is the managed flag: when true, clearing or disposing the BinaryData
        /// deletes the file. The file's name also sets BaseInfo, with the MIME type looked up from
        /// the extension.
        /// </summary>
        public DCObjectBuilder AddBinaryData(FileInfo file, bool deleteFileOnRelease)
        {
            var binaryData = new BinaryData();
            binaryData.SetFromFile(file.FullName, deleteFileOnRelease);

            AddBinaryInfo(file.Name);
            return AddBinaryData(binaryData);
        }

        /// <summary>
        /// Marks the content as stored internally with a SHA-256 check, replacing any check data
        /// set before.
        /// </summary>
        public DCObjectBuilder AddBinaryData(BinaryData binaryData)
        {
            var checkData = new MBinaryContentCheckData();
            checkData.Algorithm = EBinaryContentCheckAlgorithm.Sha256;

            var sBinData = GetBinaryContentCreateData();
            sBinData.DataAsRawBinary = binaryData;
            sBinData.Storage = EBinaryContentStorageMode.Internal;
            sBinData.CheckData = checkData;
            return this;
        }

        /// <summary>
        /// External storage sends only a path, and no check data is set here.
        /// </summary>
        public DCObjectBuilder AddBinaryDataExternal(string path)
        {
            var sBinData = GetBinaryContentCreateData();
            sBinData.DataAsPath = path;
            sBinData.Storage = EBinaryContentStorageMode.External;
            return this;
        }

        public DCObjectBuilder AddBinaryDataHyperLink(string path)
        {
            var sBinData = GetBinaryContentCreateData();
            sBinData.DataAsPath = path;
            sBinData.Storage = EBinaryContentStorageMode.Hyperlink;
            return this;
        }

        public DCObjectBuilder AddBinaryInfo(string fileName)
        {
            return AddBinaryInfo(fileName, GetMimeType(fileName));
        }

        /// <summary>
        /// Replaces the whole BaseInfo, so a file name and content type set earlier are both
        /// overwritten.
        /// </summary>
        public DCObjectBuilder AddBinaryInfo(string fileName, string contentType)
        {
            var biBinInfo = new MBinaryContentBaseInfo();
            biBinInfo.OriginalFileName = fileName;
            biBinInfo.MimeType = contentType;
            GetBinaryContentCreateData().BaseInfo = biBinInfo;

            return this;
        }

        /// <summary>
        /// Values go to consecutive indices of the field, starting at 0. For example, values "a"
        /// and "b" set index 0 to "a" and index 1 to "b". With no values, only the index card is
        /// created.
        /// </summary>
        public DCObjectBuilder AddIndexValue(string groupCode, int groupIdx, string fieldCode, params string[] values)
        {
            var indexCard = GetIndexCard();

            for (int i = 0; i < values.Length; i++)
            {
                indexCard.SetValueForField(groupCode, groupIdx, fieldCode, i, values[i]);
            }

            return this;
        }

        /// <summary>
        /// Only ensures that an index card exists, so BuildCreateData sends one even when it is
        /// empty.
        /// </summary>
        public DCObjectBuilder AddIndexValue()
        {
            GetIndexCard();
            return this;
        }

        public DCObjectBuilder AddAclInstance(string aclInstance)
        {
            GetSecurityData().AclInstance = BuildMcode(aclInstance);
            return this;
        }

        /// <summary>
        /// Creates the security data and its ACL instance data on demand.
        /// </summary>
        public DCObjectBuilder AddAclInstanceData(string acl)
        {
            ResolveAclInstanceData().Acl = BuildMcode(acl);
            return this;
        }
        
        public DCObjectBuilder AddAclInstanceDataRoleGroup(string role, params string[] groups)
        {
            return AddAclInstanceDataRole(role, groups, null);
        }

        public DCObjectBuilder AddAclInstanceDataRoleUser(string role, params string[] users)
        {
            return AddAclInstanceDataRole(role, null, users);
        }

        /// <summary>
        /// Appends one role entry per group and per user, each carrying either a group or a user.
        /// For example, role r with groups g1 and g2 and user u1 adds three entries. Repeated calls
        /// keep adding entries.
        /// </summary>
        public DCObjectBuilder AddAclInstanceDataRole(string role, string[] groups, string[] users)
        {
            var aclInstanceData = ResolveAclInstanceData();

            if (groups != null)
            {
                foreach (var group in groups)
                {
                    aclInstanceData.Roles.Add(BuildRoleInstance(role, group, null));
                }
            }

            if (users != null)
            {
                foreach (var user in users)
                {
                    aclInstanceData.Roles.Add(BuildRoleInstance(role, null, user));
                }
            }

            return this;
        }

        /// <summary>
        /// Leaves Held as it was; the two-argument overload also sets it.
        /// </summary>
        public DCObjectBuilder AddRetentionDefinition(string code)
        {
            GetRetentionData().RetentionDefinition = BuildMcode(code);
            return this;
        }

        public DCObjectBuilder AddRetentionDefinition(string code, bool held)
        {
            GetRetentionData().RetentionDefinition = BuildMcode(code);
            GetRetentionData().Held = held;
            return this;
        }

        public DCObjectBuilder AddShortcutData(string code)
        {
            shortcutData = BuildMcode(code);
            return this;
        }

        public DCObjectBuilder AddBaseVersion(string code)
        {
            versionBase = BuildMcode(code);
            return this;
        }

        public DCObjectBuilder AddVersionLanguage(ELanguage language)
        {
            versionLanguage = language;
            return this;
        }

        public DCObjectBuilder AddVersionOriginal(bool orig)
        {
            versionOriginal = orig;
            return this;
        }

        public DCObjectBuilder AddVersionType(EDCObjectVersionType type)
        {
            versionType = type;
            return this;
        }

        public DCObjectBuilder AddVersionWorkInProgress(bool wip)
        {
            versionInProgress = wip;
            return this;
        }

        public DCObjectBuilder AddGenerateBarcode(bool generateBarcode)
        {
            versionGenerateBarcode = generateBarcode;
            return this;
        }

        /// <summary>
        /// By default, places the new object as the last child of the reference.
        /// </summary>
        public DCObjectBuilder AddPosition(string reference)
        {
            return AddPosition(reference, EDCObjectTreePosition.LastChildOf);
        }

        public DCObjectBuilder AddPosition(string reference, EDCObjectTreePosition pos)
        {
            var position = GetPosition();
            position.Reference = BuildMcode(reference);
            position.Position = pos;

            return this;
        }

        /// <summary>
        /// Language, Data and ParentVersion are set only when they were given, while the four flags
        /// are always sent.
        /// </summary>
        public MDCObjectVersionCreateData BuildVersionCreateData()
        {
            var versionCreateData = new MDCObjectVersionCreateData();
            versionCreateData.GenerateBarcode = versionGenerateBarcode;
            versionCreateData.WorkInProgress = versionInProgress;
            versionCreateData.Vo = versionOriginal;
            versionCreateData.VersionType = versionType;

            if (versionLanguage.HasValue)
            {
                versionCreateData.Language = versionLanguage;
            }

            if (binaryContentCreateData != null)
            {
                versionCreateData.Data = binaryContentCreateData;
            }

            if (versionBase != null)
            {
                versionCreateData.ParentVersion = versionBase;
            }

            return versionCreateData;
        }

        /// <summary>
        /// VersionToUpdate is set even when no base version was given, in which case it is null.
        /// </summary>
        public MDCObjectVersionUpdateData BuildVersionUpdateData()
        {
            var versionUpdateData = new MDCObjectVersionUpdateData();
            versionUpdateData.GenerateBarcode = versionGenerateBarcode;
            versionUpdateData.WorkInProgress = versionInProgress;
            versionUpdateData.VersionToUpdate = versionBase;

            if (binaryContentCreateData != null)
            {
                versionUpdateData.Data = binaryContentCreateData;
            }

            return versionUpdateData;
        }

        /// <summary>
        /// BinaryContent is included only when binary content was added, so version settings alone
        /// don't reach a create request. Position is always sent, as an empty position if
        /// AddPosition was never called.
        /// </summary>
        public MDCObjectCreateData BuildCreateData()
        {
            var createData = new MDCObjectCreateData();
            if (binaryContentCreateData != null)
            {
                createData.BinaryContent = BuildVersionCreateData();
            }

            if (securityData != null)
            {
                createData.SecurityData = securityData;
            }

            if (retentionData != null)
            {
                createData.RetentionData = retentionData;
            }

            if (shortcutData != null)
            {
                createData.ShortcutData = shortcutData;
            }

            if (indexCard != null)
            {
                createData.IndexCard = indexCard;
            }

            if (baseProperties != null)
            {
                createData.Properties = baseProperties;
            }

            createData.Position = GetPosition();

            return createData;
        }

        /// <summary>
        /// Each call builds a new create message from the builder's current state.
        /// </summary>
        public Task<MCode> CreateAsync(IDCObjectService service)
        {
            return service.CreateAsync(BuildCreateData());
        }

        public MCode Create(IDCObjectService service)
        {
            return service.Create(BuildCreateData());
        }

        /// <summary>
        /// Builds the version message from the same settings. The instance code is wrapped in an
        /// MCode, or passed as null if it is null.
        /// </summary>
        public Task<MDCObjectVersionInfo> CreateNewVersionAsync(string instanceCode, IDCObjectService service)
        {
            return service.CreateVersionAsync(BuildMcode(instanceCode), BuildVersionCreateData());
        }

        public MDCObjectVersionInfo CreateNewVersion(string instanceCode, IDCObjectService service)
        {
            return service.CreateVersion(BuildMcode(instanceCode), BuildVersionCreateData());
        }

        public Task<MDCObjectVersionInfo> CreateUpdateVersionAsync(string instanceCode, IDCObjectService service)
        {
            // The base version is passed both as its own argument and inside the update message as
            // VersionToUpdate.
            return service.UpdateVersionAsync(BuildMcode(instanceCode), versionBase, BuildVersionUpdateData());
        }

        public MDCObjectVersionInfo CreateUpdateVersion(string instanceCode, IDCObjectService service)
        {
            return service.UpdateVersion(BuildMcode(instanceCode), versionBase, BuildVersionUpdateData());
        }

        private static string GetMimeType(string fileUrl)
        {
            return MimeTypesMap.GetMimeType(fileUrl);
        }

        /// <summary>
        /// A null code gives a null MCode rather than an MCode wrapping null, so unset references
        /// stay absent from the messages. An empty string is still wrapped.
        /// </summary>
        private MCode BuildMcode(string code)
        {
            MCode mcode = null;
            if (code != null)
            {
                mcode = new MCode(code);
            }

            return mcode;
        }

        private MAccessControlListRoleInstance BuildRoleInstance(string role, string group, string user)
        {
            return new MAccessControlListRoleInstance()
            {
                Role = BuildMcode(role),
                Group = BuildMcode(group),
                User = BuildMcode(user)
            };
        }

        private MAccessControlListInstanceData ResolveAclInstanceData()
        {
            var aclInstanceData = GetSecurityData().AclInstanceData;

            if (aclInstanceData == null)
            {
                aclInstanceData = new MAccessControlListInstanceData();
                GetSecurityData().AclInstanceData = aclInstanceData;
            }

            return aclInstanceData;
        }

        private MDCObjectBaseProperties GetBaseProperties()
        {
            if (baseProperties == null)
            {
                baseProperties = new MDCObjectBaseProperties();
            }

            return baseProperties;
        }

        private MBinaryContentCreateData GetBinaryContentCreateData()
        {
            if (binaryContentCreateData == null)
            {
                binaryContentCreateData = new MBinaryContentCreateData();
            }

            return binaryContentCreateData;
        }

        /// <summary>
        /// All the ACL methods share this getter, so calling any of them makes BuildCreateData
        /// include security data.
        /// </summary>
        private MDCObjectSecurityData GetSecurityData()
        {
            if (securityData == null)
            {
                securityData = new MDCObjectSecurityData();
            }

            return securityData;
        }

        private MIndexCard GetIndexCard()
        {
            if (indexCard == null)
            {
                indexCard = new MIndexCard();
            }

            return indexCard;
        }

        private MDCObjectRetentionData GetRetentionData()
        {
            if (retentionData == null)
            {
                retentionData = new MDCObjectRetentionData();
            }

            return retentionData;
        }

        /// <summary>
        /// BuildCreateData also calls this getter, so building always leaves a position in place.
        /// </summary>
        private MDCObjectPosition GetPosition()
        {
            if (position == null)
            {
                position = new MDCObjectPosition();
            }

            return position;
        }
    }
}
