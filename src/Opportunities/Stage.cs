/*
 * Describes one stage of a sales process, bound to the Act framework Stage entity, with its name,
 * description, probability, position and owning process. Every settable member except ID stores
 * into a backing field and then calls NotifyPropertyChanged.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;
using CoreFramework = Act.Framework.Opportunities;

namespace act.web.api.models.Opportunities
{
   [FromSDKEntity(typeof(CoreFramework.Stage))]
   public class Stage : DeltaBase<Stage>
   {
      #region Properties

      /// <summary>
      /// Unique identifier for this stage.
      /// </summary>
      [DirectMapProperty(nameof(ID), PropertyMode.ReadOnly)]
      [JsonConverter(typeof(EmptyStringGuidConverter))]
      public Guid ID { get; set; }

      /// <summary>
      /// Name of this stage.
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
      /// Description of this stage.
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
      /// The probability than an opportunity will close in
      /// this stage.
      /// </summary>
      [DirectMapProperty(MemberName: nameof(Probability))]
      public int? Probability
      {
         // The value is nullable and unchecked, so null and values outside 0 to 100 are stored as
         // given.
         get => this.probability;
         set
         {
            this.probability = value;
            this.NotifyPropertyChanged(p => p.Probability);
         }
      }
      private int? probability;

      /// <summary>
      /// The order of this stage relative to the other stage
      /// in a process.
      /// </summary>
      [DirectMapProperty(MemberName: nameof(Number))]
      public int? Number
      {
         // Number gives the position within the process; nothing here keeps numbers unique or
         // contiguous across a process's Stages list.
         get => this.number;
         set
         {
            this.number = value;
            this.NotifyPropertyChanged(p => p.Number);
         }
      }
      private int? number;

      /// <summary>
      /// The process this stage belongs to.
      /// </summary>
      [MappingIgnoreChild]
      [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
      public Process Process
      {
         // Only this stage's side of the link is set here: assigning Process does not add the
         // stage to Process.Stages. A null Process is left out of the serialized JSON.
         get => this.process;
         set
         {
            this.process = value;
            this.NotifyPropertyChanged(p => p.Process);
         }
      }
      private Process process;

      #endregion
   }
}
