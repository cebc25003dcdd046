using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

/// <summary>
/// Request model for creating a folder in the filesystem mirror.
/// </summary>
public record CreateFolderRequest([property: DataMember(Order = 0)] Guid? ParentId, [property: DataMember(Order = 1)] string Name);
