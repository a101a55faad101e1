/*
 * XML-serializable descriptions of a scheduled task: a task type, a runner class name, a parameter
 * list, and triggers that each give a trigger type, a weekday and a time string.
 */
using Fendezo.Soldavik.Core.Connector;
using Fendezo.Soldavik.Core.Server;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class SchedulerTaskDescriptor
  {
    /// <summary>
    /// Only Triggers allows a null list to be written as a nil element; Parameters does not.
    /// </summary>
    [XmlArray(ElementName = "Triggers", IsNullable = true)]
    [XmlArrayItem(ElementName = "Trigger", IsNullable = true)]
    public List<SchedulerTriggerDescriptor> Triggers
    {
      get { return this.triggers; }
      set { this.triggers = value; }
    }

    [XmlArray(ElementName = "Parameters")]
    [XmlArrayItem(ElementName = "Parameter")]
    public List<ConnectorParametersItem> Parameters
    {
      get { return this.parameters; }
      set { this.parameters = value; }
    }

    private List<SchedulerTriggerDescriptor> triggers;
    private List<ConnectorParametersItem> parameters;

    public SchedulerTaskType Type { get; set; }

    public string RunnerClass { get; set; }

    public SchedulerTaskDescriptor(SchedulerTaskType type, string runnerClass = null)
      : this()
    {
      this.Type = type;
      RunnerClass = runnerClass;
    }

    /// <summary>
    /// XmlSerializer needs this constructor. It sets Type to ExpensesCalculate and creates both
    /// lists empty, so a new descriptor starts with empty lists rather than null ones. The typed
    /// constructor chains to it first.
    /// </summary>
    public SchedulerTaskDescriptor()
    {
      Type = SchedulerTaskType.ExpensesCalculate;
      this.triggers = new List<SchedulerTriggerDescriptor>();
      this.parameters = new List<ConnectorParametersItem>();
    }
  }

  public class SchedulerTriggerDescriptor
  {
    public SchedulerTriggerType Type { get; set; }

    public System.DayOfWeek WeekDay { get; set; }

    /// <summary>
    /// The time is kept as plain text, and no format is checked here.
    /// </summary>
    public string Time { get; set; }

    public SchedulerTriggerDescriptor(SchedulerTriggerType Type, System.DayOfWeek WeekDay, string Time)
      : this()
    {
      this.Type = Type;
      this.WeekDay = WeekDay;
      this.Time = Time;
    }

    public SchedulerTriggerDescriptor()
    {

    }
  }
}
