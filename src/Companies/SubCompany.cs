/*
 * Tree node for a company hierarchy: each SubCompany holds its divisions as child SubCompany
 * objects, and parent, root parent and level describe its position.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace act.web.api.models.Companies
{
    public class SubCompany
    {
        /// <summary>
        /// Divisions starts empty so children can be added without a null check.
        /// </summary>
        public SubCompany()
        {
            Divisions = new List<SubCompany>();
        }
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        public string Name { get; set; }

        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid RootParentID { get; set; }

        /// <summary>
        /// Unlike ID and RootParentID, ParentID has no EmptyStringGuidConverter.
        /// </summary>
        public Guid ParentID { get; set; }

        public bool HasDivisions { get; set; }

        public int HierarchyLevel { get; set; }

        public List<SubCompany> Divisions { get; set; }
    }
}
