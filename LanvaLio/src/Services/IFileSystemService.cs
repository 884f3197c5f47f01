/*
 * Declares navigation and edit members over two trees, the server file system and the virtual file
 * system, both addressed by MPath. Each tree offers the same set of roots, parent, children,
 * create folder, get entry and delete, each with an Async twin returning a Task. The virtual side
 * adds GetSafePathInVirtualFileSystem and GetParentVFSPath, which return an MPath rather than
 * entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>FileSystemService</c>.</summary>
    public interface IFileSystemService : IService
    {
        IList<MFileSystemEntry> GetRootsOfServerFileSystem();
        Task<IList<MFileSystemEntry>> GetRootsOfServerFileSystemAsync();
        /// <summary>
        /// GetParentInServerFileSystem returns a list of entries rather than a single entry, the
        /// same return type as GetChildrenInServerFileSystem.
        /// </summary>
        IList<MFileSystemEntry> GetParentInServerFileSystem(MPath pPath);
        Task<IList<MFileSystemEntry>> GetParentInServerFileSystemAsync(MPath pPath);
        IList<MFileSystemEntry> GetChildrenInServerFileSystem(MPath pPath);
        Task<IList<MFileSystemEntry>> GetChildrenInServerFileSystemAsync(MPath pPath);
        /// <summary>
        /// The parent MPath and the new folder name are passed as separate arguments, and the
        /// result is an MFileSystemEntry rather than a path.
        /// </summary>
        MFileSystemEntry CreateFolderInServerFileSystem(MPath pPath, MString pFolder);
        Task<MFileSystemEntry> CreateFolderInServerFileSystemAsync(MPath pPath, MString pFolder);
        MFileSystemEntry GetEntryInServerFileSystem(MPath pPath);
        Task<MFileSystemEntry> GetEntryInServerFileSystemAsync(MPath pPath);
        void DeleteFromServerFileSystem(MPath pPath);
        Task DeleteFromServerFileSystemAsync(MPath pPath);
        IList<MFileSystemEntry> GetRootsOfVirtualFileSystem();
        Task<IList<MFileSystemEntry>> GetRootsOfVirtualFileSystemAsync();
        IList<MFileSystemEntry> GetParentInVirtualFileSystem(MPath pPath);
        Task<IList<MFileSystemEntry>> GetParentInVirtualFileSystemAsync(MPath pPath);
        IList<MFileSystemEntry> GetChildrenInVirtualFileSystem(MPath pPath);
        Task<IList<MFileSystemEntry>> GetChildrenInVirtualFileSystemAsync(MPath pPath);
        /// <summary>
        /// GetSafePathInVirtualFileSystem and GetParentVFSPath both return an MPath, so their
        /// results can be passed to any other member here that takes an MPath.
        /// </summary>
        MPath GetSafePathInVirtualFileSystem(MPath pPath);
        Task<MPath> GetSafePathInVirtualFileSystemAsync(MPath pPath);
        MPath GetParentVFSPath(MPath pPath);
        Task<MPath> GetParentVFSPathAsync(MPath pPath);
        MFileSystemEntry CreateFolderInVirtualFileSystem(MPath pPath, MString pFolder);
        Task<MFileSystemEntry> CreateFolderInVirtualFileSystemAsync(MPath pPath, MString pFolder);
        MFileSystemEntry GetEntryInVirtualFileSystem(MPath pPath);
        Task<MFileSystemEntry> GetEntryInVirtualFileSystemAsync(MPath pPath);
        void DeleteFromVirtualFileSystem(MPath pPath);
        Task DeleteFromVirtualFileSystemAsync(MPath pPath);
    }
}
