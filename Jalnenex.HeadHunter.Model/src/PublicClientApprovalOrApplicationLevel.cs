 /*
  * Integer level codes stored in PublicClient.ApplicationLevel, where the constructor assigns
  * DaQuChi or 0.
  */
 namespace Jalnenex.HeadHunter.Model
{
    public class PublicClientApprovalOrApplicationLevel
    {
      
        //历来全国级别
        public const int QuanGuoChi = 3;
        //公司级别
        public const int ZhanQuChi = 2;
        //服务组级别
        public const int DaQuChi = 1;
         
        
        public PublicClientApprovalOrApplicationLevel() { }
    }
}
