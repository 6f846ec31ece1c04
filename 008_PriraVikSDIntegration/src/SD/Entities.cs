// Stand-in for the software-distribution contract assembly PriraVik.SD.Entities, which is not in the
// tree: the data types IntegrationLib, its FSWDServiceRef proxy and the configurator use, with the
// members they use, as WCF data contracts.
namespace PriraVik.SD.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The distribution server the agent takes its channels from.
    /// </summary>
    [DataContract]
    public class MDMServer
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Address { get; set; }
    }

    /// <summary>
    /// The server settings an application hands to the agent before channels can be run.
    /// </summary>
    [DataContract]
    public class ConnectionInformation
    {
        [DataMember]
        public MDMServer Server { get; set; }
    }

    public enum ChannelResponseSeverity
    {
        Information = 0,
        Error
    }

    public enum ChannelErrorCode
    {
        None = 0,
        ApplicationError
    }

    /// <summary>
    /// The agent's answer to a channel run or a window change.
    /// </summary>
    [DataContract]
    public class ChannelResponse
    {
        [DataMember]
        public int ErrorCode;

        [DataMember]
        public ChannelResponseSeverity severity;

        [DataMember]
        public string Response;

        [DataMember]
        public ChannelErrorCode ReturnErrorCode;
    }

    public enum WindowType
    {
        Download,
        Implement
    }

    public enum RecurrenceType
    {
        Daily,
        Weekly
    }

    [DataContract]
    public class Schedule
    {
        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime EndTime { get; set; }
    }

    /// <summary>
    /// A maintenance (communication) window: on which days, at which times and between which dates
    /// the agent may download or implement.
    /// </summary>
    [DataContract]
    public class MaintWindow
    {
        public MaintWindow()
        {
            ScheduleTimes = new List<Schedule>();
        }

        [DataMember]
        public WindowType TheWindowType { get; set; }

        [DataMember]
        public RecurrenceType Recurrence { get; set; }

        [DataMember]
        public bool Sunday { get; set; }

        [DataMember]
        public bool Monday { get; set; }

        [DataMember]
        public bool Tuesday { get; set; }

        [DataMember]
        public bool Wednesday { get; set; }

        [DataMember]
        public bool Thursday { get; set; }

        [DataMember]
        public bool Friday { get; set; }

        [DataMember]
        public bool Saturday { get; set; }

        [DataMember]
        public List<Schedule> ScheduleTimes { get; set; }

        [DataMember]
        public Schedule Validity { get; set; }
    }

    [DataContract]
    public class ApplicationInformation
    {
        [DataMember]
        public string Application { get; set; }

        [DataMember]
        public string BinLocation { get; set; }

        [DataMember]
        public string DataLocation { get; set; }

        [DataMember]
        public string MasterMeter { get; set; }

        [DataMember]
        public string SoftwareVersion { get; set; }
    }

    public enum LogSeverity
    {
        Debug,
        Warning,
        Error
    }

    [DataContract]
    public class LogItem
    {
        [DataMember]
        public string LogText { get; set; }

        [DataMember]
        public LogSeverity Severity { get; set; }
    }

    public class ChannelEventArgs : EventArgs
    {
    }

    public class UserMessageEventArgs : EventArgs
    {
        public string UserMessage { get; set; }
    }

    public class UserPercentEventArgs : EventArgs
    {
        public int PercentComplete { get; set; }
    }
}
