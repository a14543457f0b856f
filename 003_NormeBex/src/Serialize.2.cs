using System;

namespace NormeBex
{
    /// <summary>
    /// Snapshot of all device setup, node data and per-node logon details, marked for
    /// serialization. Array sizes fix the capacity at 80 scales, 240 meters, 320 algorithms and 20
    /// nodes.
    /// </summary>
    [Serializable]
    public class Serialize
	{
        public Scale[] scaleObject = new Scale[80];
        public FlowMeter[] flowMeterObject = new FlowMeter[240];
        public Algorithms[] algorithmObject = new Algorithms[320];
        public Nodes nodeObject = new Nodes();
        public string[] IPaddresses = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public string[] UserNames = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public string[] PassWords = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Parameterless constructor, required by XML-style serializers.
        /// </summary>
        public Serialize()
        { }
        
        /// <summary>
        /// Copies element by element, so each source array must be at least as long as the target
        /// or the copy throws IndexOutOfRange.
        /// </summary>
        public Serialize(object[] scales, object[] flowMeters, object[] algorithms, object node, 
            string[] ipAddrs, string[] usernames, string[] passwords)
        {
            for (int I = 0; I < scaleObject.Length; I++)
            {
                scaleObject[I] = (Scale)scales[I];
            }
            for (int I = 0; I < flowMeterObject.Length; I++)
            {
                flowMeterObject[I] = (FlowMeter)flowMeters[I];
            }
            for (int I = 0; I < algorithmObject.Length; I++)
            {
                algorithmObject[I] = (Algorithms)algorithms[I];
            }

            for (int I = 0; I < IPaddresses.Length; I++)
            {
                IPaddresses[I] = ipAddrs[I];
            }

            for (int I = 0; I < UserNames.Length; I++)
            {
                UserNames[I] = usernames[I];
            }

            for (int I = 0; I < PassWords.Length; I++)
            {
                PassWords[I] = passwords[I];
            }

            // The node argument is ignored, and the static SimMain.nodeObject is stored instead.
            nodeObject = SimMain.nodeObject;
        }
    }    
}
