/// <summary>
/// 结算方式
/// </summary>
public enum SettlementMode
{
    CostPrice = 1, //按成本结算
    SalePrice = 2  // 按售价结算
}
/// <summary>
/// Land is 0, so an unset GetPriceMode reads as Land.
/// </summary>
public enum GetPriceMode
{
    Api = 1, // 接口模式
    Land = 0, // 落地价模式 
}
public enum CheckPriceMode
{
    PriceValidation = 1, // 价格断层校验模式
    CheckPrice = 2 // 原检查价格模式
}
