using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API;

/// <summary>
/// The "lfs" and "vfs" route groups mirror each other, and a change to one usually needs the
/// matching change in the other. Within a group, "path({path})" with no suffix is one route serving
/// three verbs: GET returns the entry, POST creates a folder named by the MString body inside that
/// path, and DELETE removes the path. Only the verb separates creating from reading from deleting.
/// The roots calls take no placeholders and so pass only the route. In the virtual group,
/// GetParentInVirtualFileSystem reads the "ancestor" route and returns a list of entries.
/// GetParentVFSPath reads the "parent" route and returns just an MPath. On the local group,
/// "parent" returns entries. These suffixes are not interchangeable. GetSafePathInVirtualFileSystem
/// returns a path from the server and does no path checking on the client. The path value is passed
/// as the "path" placeholder; any escaping of separators in it is left to the connection.
/// </summary>
internal sealed class FileSystemService : IFileSystemService {
	/// <summary>
	/// The only member. Local and virtual file system calls go through the same connection, and
	/// only the route prefix differs.
	/// </summary>
	private readonly IConnection connection;
	/// <summary>
	/// Kept as given with no null check; a missing connection fails at the first call, not at
	/// construction.
	/// </summary>
	public FileSystemService(IConnection pConnection) { this.connection = pConnection; }

	#region METHODS DEFINITION

	#region LFS FileSystem

	#region GET


	/// <summary>
	/// Gets the roots of local file system
	/// </summary>
	/// <returns>Content of the root</returns>
	public IList<MFileSystemEntry> GetRootsOfServerFileSystem() => connection.SendGet<IList<MFileSystemEntry>>(
		"/filesystem/lfs/root");

	/// <summary>
	/// Asynchronously Gets the roots of local file system
	/// </summary>
	/// <returns> A task that represents the task.</returns>
	public Task<IList<MFileSystemEntry>> GetRootsOfServerFileSystemAsync() => connection.SendGetAsync<IList<MFileSystemEntry>>(
		"/filesystem/lfs/root");

	/// <summary>
	/// Gets the parent content of the specified path
	/// </summary>
	/// <param name="pPath">Parent path</param>
	/// <returns>Content of the parent</returns>
	public IList<MFileSystemEntry> GetParentInServerFileSystem(MPath pPath) => connection.SendGet<IList<MFileSystemEntry>>(
		"/filesystem/lfs/path({path})/parent",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the parent content of the specified path
	/// </summary>
	/// <param name="pPath">Parent path</param>
	/// <returns>A task that represents the task.</returns>
	public Task<IList<MFileSystemEntry>> GetParentInServerFileSystemAsync(MPath pPath) => connection.SendGetAsync<IList<MFileSystemEntry>>(
		"/filesystem/lfs/path({path})/parent",
		["path"],
		[pPath]);

	/// <summary>
	/// Gets the children content of the specified path
	/// </summary>
	/// <param name="pPath">parent</param>
	/// <returns>Content of the parent</returns>
	public IList<MFileSystemEntry> GetChildrenInServerFileSystem(MPath pPath) => connection.SendGet<IList<MFileSystemEntry>>(
		"/filesystem/lfs/path({path})/child",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the children content of the specified path
	/// </summary>
	/// <param name="pPath">parent</param>
	/// <returns>A task that represents the task.</returns>
	public Task<IList<MFileSystemEntry>> GetChildrenInServerFileSystemAsync(MPath pPath) => connection.SendGetAsync<IList<MFileSystemEntry>>(
		"/filesystem/lfs/path({path})/child",
		["path"],
		[pPath]);

	#endregion

	#region POST

	/// <summary>
	/// Creates a new server folder with the specified name inside the specified path
	/// </summary>
	/// <param name="pPath">Server folder to place the new folder</param>
	/// <param name="pFolder">Name of the new folder</param>
	/// <returns>New folder</returns>
	public MFileSystemEntry CreateFolderInServerFileSystem(MPath pPath, MString pFolder) => connection.SendPost<MFileSystemEntry>(
		"/filesystem/lfs/path({path})",
		["path"],
		[pPath],
		pFolder);

	/// <summary>
	/// Asynchronously creates a new server folder with the specified name inside the specified path
	/// </summary>
	/// <param name="pPath">Server folder to place the new folder</param>
	/// <param name="pFolder">Name of the new folder</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MFileSystemEntry> CreateFolderInServerFileSystemAsync(MPath pPath, MString pFolder) => connection.SendPostAsync<MFileSystemEntry>(
		"/filesystem/lfs/path({path})",
		["path"],
		[pPath],
		pFolder);

	#endregion

	#region GET ENTRY

	/// <summary>
	/// Gets the entry of the specified path
	/// </summary>
	/// <param name="pPath">Path to get the entry from</param>
	/// <returns>Entry of the path</returns>
	public MFileSystemEntry GetEntryInServerFileSystem(MPath pPath) => connection.SendGet<MFileSystemEntry>(
		"/filesystem/lfs/path({path})",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the entry of the specified path
	/// </summary>
	/// <param name="pPath">Path to get the entry from</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MFileSystemEntry> GetEntryInServerFileSystemAsync(MPath pPath) => connection.SendGetAsync<MFileSystemEntry>(
		"/filesystem/lfs/path({path})",
		["path"],
		[pPath]);

	#endregion

	#region DELETE

	/// <summary>
	/// Deletes the specified path from the server
	/// </summary>
	/// <param name="pPath">Path to delete</param>
	public void DeleteFromServerFileSystem(MPath pPath) => connection.SendDelete<object>(
		"/filesystem/lfs/path({path})",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously deletes the specified path from the server
	/// </summary>
	/// <param name="pPath">Path to delete</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task DeleteFromServerFileSystemAsync(MPath pPath) => connection.SendDeleteAsync<object>(
		"/filesystem/lfs/path({path})",
		["path"],
		[pPath]);
	#endregion

	#endregion

	#region VFS FileSystem

	#region GET

	/// <summary>
	/// Gets the roots of virtual file system
	/// </summary>
	/// <returns>Content of the root</returns>
	public IList<MFileSystemEntry> GetRootsOfVirtualFileSystem() => connection.SendGet<IList<MFileSystemEntry>>(
		"/filesystem/vfs/root");

	/// <summary>
	/// Asynchronously gets the roots of virtual file system
	/// </summary>
	/// <returns>A task that represents the task.</returns>
	public Task<IList<MFileSystemEntry>> GetRootsOfVirtualFileSystemAsync() => connection.SendGetAsync<IList<MFileSystemEntry>>(
		"/filesystem/vfs/root");

	/// <summary>
	/// Gets the ancestor content of the specified path
	/// </summary>
	/// <param name="pPath">Ancestor path</param>
	/// <returns>Content of the ancestor</returns>
	public IList<MFileSystemEntry> GetParentInVirtualFileSystem(MPath pPath) => connection.SendGet<IList<MFileSystemEntry>>(
		"/filesystem/vfs/path({path})/ancestor",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the ancestor content of the specified path
	/// </summary>
	/// <param name="pPath">Ancestor path</param>
	/// <returns>A task that represents the task.</returns>
	public Task<IList<MFileSystemEntry>> GetParentInVirtualFileSystemAsync(MPath pPath) => connection.SendGetAsync<IList<MFileSystemEntry>>(
		"/filesystem/vfs/path({path})/ancestor",
		["path"],
		[pPath]);

	/// <summary>
	/// Gets the children content of the specified path
	/// </summary>
	/// <param name="pPath">Parent</param>
	/// <returns>Content of the parent</returns>
	public IList<MFileSystemEntry> GetChildrenInVirtualFileSystem(MPath pPath) => connection.SendGet<IList<MFileSystemEntry>>(
		"/filesystem/vfs/path({path})/child",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the children content of the specified path
	/// </summary>
	/// <param name="pPath">Parent</param>
	/// <returns>A task that represents the task.</returns>
	public Task<IList<MFileSystemEntry>> GetChildrenInVirtualFileSystemAsync(MPath pPath) => connection.SendGetAsync<IList<MFileSystemEntry>>(
		"/filesystem/vfs/path({path})/child",
		["path"],
		[pPath]);

	/// <summary>
	/// Gets the safe root path from specified path
	/// </summary>
	/// <param name="pPath">Path to get the safe root path from</param>
	/// <returns>The safe root path</returns>
	public MPath GetSafePathInVirtualFileSystem(MPath pPath) => connection.SendGet<MPath>(
		"/filesystem/vfs/path({path})/safe",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the safe root path from specified path
	/// </summary>
	/// <param name="pPath">Path to get the safe root path from</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MPath> GetSafePathInVirtualFileSystemAsync(MPath pPath) => connection.SendGetAsync<MPath>(
		"/filesystem/vfs/path({path})/safe",
		["path"],
		[pPath]);

	/// <summary>
	/// Gets the parent path of the specified path
	/// </summary>
	/// <param name="pPath">Child path</param>
	/// <returns>Path of the parent</returns>
	public MPath GetParentVFSPath(MPath pPath) => connection.SendGet<MPath>(
		"/filesystem/vfs/path({path})/parent",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the parent path of the specified path
	/// </summary>
	/// <param name="pPath">Child path</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MPath> GetParentVFSPathAsync(MPath pPath) => connection.SendGetAsync<MPath>(
		"/filesystem/vfs/path({path})/parent",
		["path"],
		[pPath]);

	#endregion

	#region POST

	/// <summary>
	/// Creates a new virtual folder with the specified name inside the specified path
	/// </summary>
	/// <param name="pPath">Virtual folder to place the new folder</param>
	/// <param name="pFolder">Name of the new folder</param>
	/// <returns>New folder</returns>
	public MFileSystemEntry CreateFolderInVirtualFileSystem(MPath pPath, MString pFolder) => connection.SendPost<MFileSystemEntry>(
		"/filesystem/vfs/path({path})",
		["path"],
		[pPath],
		pFolder);

	/// <summary>
	/// Asynchronously creates a new virtual folder with the specified name inside the specified path
	/// </summary>
	/// <param name="pPath">Virtual folder to place the new folder</param>
	/// <param name="pFolder">Name of the new folder</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MFileSystemEntry> CreateFolderInVirtualFileSystemAsync(MPath pPath, MString pFolder) => connection.SendPostAsync<MFileSystemEntry>(
		"/filesystem/vfs/path({path})",
		["path"],
		[pPath],
		pFolder);

	#endregion

	#region GET ENTRY

	/// <summary>
	/// Gets the entry of the specified path
	/// </summary>
	/// <param name="pPath">Path to get the entry from</param>
	/// <returns>Entry of the path</returns>
	public MFileSystemEntry GetEntryInVirtualFileSystem(MPath pPath) => connection.SendGet<MFileSystemEntry>(
		"/filesystem/vfs/path({path})",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously gets the entry of the specified path
	/// </summary>
	/// <param name="pPath">Path to get the entry from</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MFileSystemEntry> GetEntryInVirtualFileSystemAsync(MPath pPath) => connection.SendGetAsync<MFileSystemEntry>(
		"/filesystem/vfs/path({path})",
		["path"],
		[pPath]);

	#endregion

	#region DELETE

	/// <summary>
	/// Deletes the specified path from the virtual file system
	/// </summary>
	/// <param name="pPath">Path to delete</param>
	public void DeleteFromVirtualFileSystem(MPath pPath) => connection.SendDelete<object>(
		"/filesystem/vfs/path({path})",
		["path"],
		[pPath]);

	/// <summary>
	/// Asynchronously deletes the specified path from the virtual file system
	/// </summary>
	/// <param name="pPath">Path to delete</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task DeleteFromVirtualFileSystemAsync(MPath pPath) => connection.SendDeleteAsync<object>(
		"/filesystem/vfs/path({path})",
		["path"],
		[pPath]);

	#endregion
	#endregion

	#endregion
}
