/*
 * Holds string attributes of a signal, each defaulting to an empty string, and turns them into
 * JSON with Newtonsoft.Json. Three fields are marked JsonIgnore and never appear in the output.
 * GenSigDataId is written only when the function type allows it.
 */
using System;
using Newtonsoft.Json;

namespace SolvaNix
{
    /// <summary>
    /// 信号属性
    /// </summary>
    public class TSignalAttributes
    {
        public String GenSigDataId = "";

        public String GenSigFuncType = "";

        [JsonIgnore]
        public String GenSigSendType = "";

        [JsonIgnore]
        public String GenSigStartValue = "";

        [JsonIgnore]
        public String SigGroup = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public TSignalAttributes()
        {

        }

        /// <summary>
        /// To JSON
        /// </summary>
        public String ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Newtonsoft.Json finds this method by its ShouldSerialize prefix. Any function type other
        /// than PropID, including null or empty, leaves GenSigDataId out of the JSON.
        /// </summary>
        public bool ShouldSerializeGenSigDataId()
        {
            if ((!String.IsNullOrEmpty(GenSigFuncType)) && (GenSigFuncType == "PropID"))
                return true;
            else
                return false;
        }
    }
}
