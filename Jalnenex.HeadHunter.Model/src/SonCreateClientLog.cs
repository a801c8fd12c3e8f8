namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///     添加客户，更新客户，分配客户，认领客户，客户池   特殊说明：子公司录入客户时
    /// </summary>    
    public  class SonCreateClientLog : CreateClientLog
    {
    
    }

}
