namespace Drarador.Model
{
    /// <summary>
    /// 期望月薪；面议时 IsMianyi 为 true，Amount 为 0
    /// </summary>
    public class DesiredSalary
    {
        public int Amount { get; set; }

        public bool IsMianyi { get; set; }
    }
}
