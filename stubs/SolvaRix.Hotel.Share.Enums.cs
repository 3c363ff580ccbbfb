// Stand-in for the shared enums package SolvaRix.Hotel.Share.Enums, which can't be had here. Its
// members come from the names this project's files use, numbered from 1 like the project's enums.
namespace SolvaRix.Hotel.Share.Enums
{
    /// <summary>
    /// 供应商
    /// </summary>
    public enum CommonSupplier
    {
        Ctrip = 1,
        Stone = 2
    }

    /// <summary>
    /// 渠道商
    /// </summary>
    public enum CommonCorporate
    {
        Amap = 1,
        Baidu = 2
    }
}
