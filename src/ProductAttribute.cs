/*
 * Describes one product attribute; Value and Unit hold text and DecimalValue and IsBooleanValue
 * hold typed forms, with nothing here keeping them in step.
 */
namespace TaltaVex.Device.Entities
{
    public class ProductAttribute
    {
        public int Ordinal { get; set; }
        public bool IsMultiValued { get; set; }
        public int MultiValuePosition { get; set; }
        public int ValuePosition { get; set; }
        public int ValueType { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Unit { get; set; }
        public decimal DecimalValue { get; set; }
        public bool IsBooleanValue { get; set; }
    }
}
