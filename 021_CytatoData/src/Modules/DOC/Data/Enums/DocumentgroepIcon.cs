/*
 * Five icon choices numbered 0 to 4 in declaration order, with Bullet as 0.
 */
namespace Cytato.Data.Modules.DOC.Data.Enums
{
	public enum DocumentgroepIcon
	{
		Bullet = 0,
        Folder,
        FolderAdd,
        FolderLock,
        OfficeBuilding,
	}
}
