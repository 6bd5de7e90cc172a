/*
 * Holds one Category row; CategoryRepository fills it by column position.
 */
namespace myFinance.Domain
{
    public class Category
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CategoryType { get; set; }
    }
}
