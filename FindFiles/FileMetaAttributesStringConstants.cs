/*
 * Defines fixed string keys naming file metadata attributes: creation time, extension, size in
 * bytes, modification time, parent directory and owner.
 */
namespace Taurus.FindFiles
{
    public class FileMetaAttributesStringConstants
    {
        /// <summary>
        /// Being const, these values are compiled into any code that references them.
        /// </summary>
        public const string FileMetaAttributeCreationTime = "FILE_CREATION_TIME";
        public const string FileMetaAttributeFileExtension = "FILE_EXTENSION";
        public const string FileMetaAttributeFileSize = "FILE_SIZE_BYTES";
        public const string FileMetaAttributeModificationTime = "FILE_MODIFY_TIME";
        public const string FileMetaAttributeParentDirectory = "FILE_PARENT_DIR";
        public const string FileMetaAttributeFileOwner = "FILE_OWNER";
    }
}
