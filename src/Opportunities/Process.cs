/*
 * Describes a sales process bound to the Act framework Process entity, with its identifier, name,
 * description, status and stages. Name, Description, Status and Stages store into backing fields
 * and then call NotifyPropertyChanged, while ID and StagesCount are plain auto-properties.
 */
using Act.Framework.Opportunities;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using CoreFramework = Act.Framework.Opportunities;

namespace act.web.api.models.Opportunities
{
   [FromSDKEntity(typeof(CoreFramework.Process))]
   public class Process : DeltaBase<Process>
   {
      #region Properties

      /// <summary>
      /// Unique identifier for this process.
      /// </summary>
      [DirectMapProperty(nameof(ID), PropertyMode.ReadOnly)]
      [JsonConverter(typeof(EmptyStringGuidConverter))]
      public Guid ID { get; set; }

      /// <summary>
      /// Name of this process.
      /// </summary>
      [DirectMapProperty(MemberName: nameof(Name))]
      public string Name
      {
         get => this.name;
         set
         {
            this.name = value;
            this.NotifyPropertyChanged(p => p.Name);
         }
      }
      private string name;

      /// <summary>
      /// Description of this process.
      /// </summary>
      [DirectMapProperty(MemberName: nameof(Description))]
      public string Description
      {
         get => this.description;
         set
         {
            this.description = value;
            this.NotifyPropertyChanged(p => p.Description);
         }
      }
      private string description;

      /// <summary>
      /// Is this process active?
      /// </summary>
      [DirectMapProperty(MemberName: nameof(Status))]
      [JsonConverter(typeof(StringEnumConverter))]
      public ProcessStatus Status
      {
         // StringEnumConverter makes the JSON carry the ProcessStatus member name instead of its
         // number.
         get => this.status;
         set
         {
            this.status = value;
            this.NotifyPropertyChanged(p => p.Status);
         }
      }
      private ProcessStatus status;

      /// <summary>
      /// Total number of stages.
      /// </summary>
      [MappingIgnoreChild]
      public int StagesCount { get; set; }

      /// <summary>
      /// Null is skipped only when serializing. Because the constructor sets an empty list, a new
      /// process serializes Stages as an empty array unless the list is later set to null.
      /// StagesCount is set separately and is not kept equal to Stages.Count.
      /// </summary>
      [MappingIgnoreChild]
      [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
      public List<Stage> Stages
      {
         get => this.stages;
         set
         {
            this.stages = value;
            this.NotifyPropertyChanged(p => p.Stages);
         }
      }
      private List<Stage> stages;

      #endregion Properties
      #region Constructors

      /// <summary>
      /// Assigning through the property instead of the field means NotifyPropertyChanged already
      /// runs once during construction.
      /// </summary>
      public Process()
      {
         Stages = new List<Stage>();
      }

      #endregion
   }
}
