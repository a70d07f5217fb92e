/*
 * Plain record for one category node, with a string Id beside an integer CategoryId, the hierarchy
 * fields Level, TopKey and ParentId, and language, name, path and image fields.
 */
using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    public class CategoryItem
    {
        public string Id { get; set; }
        public int CategoryId { get; set; }
        public int Level { get; set; }
        public int TopKey { get; set; }
        public int ParentId { get; set; }
        public string LanguageId { get; set; }
        public string Name { get; set; }
        public string FullPath { get; set; }
        public string ImageSource { get; set; }
    }
}
