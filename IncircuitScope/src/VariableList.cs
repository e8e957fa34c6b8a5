using System.Collections.Generic;
using DeviceCommunication;

namespace IncircuitScope
{
    /// <summary>
    /// The loaded variables by address. Adding an address that is already listed replaces its
    /// entry.
    /// </summary>
    public class VariableList
    {
        public class VariableData
        {
            public VariableData(string variableName, EDataTypes dataType)
            {
                VariableName = variableName;
                DataType = dataType;
            }

            public string VariableName { get; private set; }
            public EDataTypes DataType { get; private set; }
        }

        private Dictionary<uint, VariableData> _VariableData = new Dictionary<uint, VariableData>();

        public void AddVariableData(uint address, string variableName, EDataTypes dataType)
        {
            _VariableData[address] = new VariableData(variableName, dataType);
        }

        public void ClearVariableData()
        {
            _VariableData.Clear();
        }

        /// <summary>
        /// Returns null for an address that is not listed.
        /// </summary>
        public VariableData GetVariableData(uint address)
        {
            VariableData data;
            return _VariableData.TryGetValue(address, out data) ? data : null;
        }
    }
}
