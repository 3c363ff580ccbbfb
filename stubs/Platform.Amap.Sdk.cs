// Stand-in for the platform SDK that holds PlatformRoomType's base class; nothing calls a member of
// it, so it stays empty.
namespace Platform.Amap.Sdk.Models.Room
{
    public class BaseRoomDetail
    {
    }
}
