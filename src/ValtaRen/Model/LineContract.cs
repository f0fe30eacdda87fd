namespace ValtaRen.Model
{
    /// <summary>A product line of a contract.</summary>
    public class LineContract
    {
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string Unit { get; set; }
        public decimal UnitPrice { get; set; }
    }
}
