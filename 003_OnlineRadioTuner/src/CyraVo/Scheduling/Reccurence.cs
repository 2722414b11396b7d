using System.Xml.Serialization;
namespace CyraVo.Scheduling
{
 	[XmlType(Namespace="http://RecurrenceNET.org/")] 
	public enum RecurrenceType
	{
		Daily,
		Weekly,
		Montly,
		Yearly
	}

	[XmlType(Namespace="http://RecurrenceNET.org/")] 
	public enum RecurrenceEndType
	{
		None, 
		Occurrences,
		Date
	}

}
