/*
 * Declares the state and static metadata of a long-running, internal orchestration service that
 * runs as one controller per application pool. It is started by a start message on Port_Direct
 * whose AppPool property equals "ApplicationPool1", and afterwards passes invoice messages
 * carrying the same AppPool value on to SubmitInvoice while a WMI query allows it. The class
 * attributes register two subscriptions, one activation predicate and one convoy keyed on
 * ApplicationPoolType. The two XML constants hold the designer model and the shape tracking map.
 * Static fields hold tables shared by the whole type, and instance fields hold the port and the
 * timeout ids.
 */
namespace BizTalk.Samples.ApplicationPool1
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.StaticConvoyAttribute(0, new System.Type[] {
            typeof(ApplicationPoolType)})]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "Port_Direct", "Operation_1", 0, 0, true)]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(1, "Port_Direct", "Operation_2", -1, 0, false)]
    [Microsoft.XLANGs.BaseTypes.ActivationPredicateAttribute(0, new bool[] {
            true}, new System.Type[] {
            typeof(BizTalk.Samples.Schema.AppPool)}, new Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator[] {
            Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.Equals}, new object[] {
            "ApplicationPool1"})]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
            Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements}, new System.Type[] {
            typeof(BizTalk.Samples.ApplicationPool1.PortType_Direct)}, new string[] {
            "Port_Direct"}, new System.Type[] {
            null})]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eLongRunning)]
    internal sealed partial class ProcessControllerAppPool1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        
        // Tracking map for the flow, kept as one constant. Every piece is a literal, so the whole
        // + chain is a single constant expression, and breaks that fall inside a GUID or a word
        // (such as "...41a0ce7ae7" + "2d") join with no gap. ProcessFlow nests ShapeInfo entries
        // by ParentLink and shapeText. Each TrkMetadata entry ties a ShapeID to an optional
        // ActionName, an IsAtomic flag (1 only for Transaction_2 and Transaction_3) and the
        // messages the shape touches, with their direction. Its ShapeIDs reuse OIDs from _symODXML
        // (for example dcdaf3b4-... is the activating receive in both), so the two constants must
        // be kept in step.
        private const string _symInfo = "\n" +
            "<XsymFile>\n" +
            "<ProcessFlow xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData" +
            "\'>" +
            "      <shapeType>RootShape</shapeType>" +
            "      <ShapeID>dc023bcf-66fa-4f71-bb04-472b4b4fef8d</ShapeID>" +
            "      \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>ReceiveShape</shapeType>" +
            "      <ShapeID>dcdaf3b4-91a7-44c2-a311-41a0ce7ae72d</ShapeID>" +
            "      <ParentLink>ServiceBody_Statement</ParentLink>" +
            "                <shapeText>Receive Start Msg</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>DNFPredicateShape</shapeType>" +
            "      <ShapeID>2101c858-e499-4a06-b6c1-d31853013f5a</ShapeID>" +
            "      <ParentLink>Receive_DNFPredicate</ParentLink>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>ConstructShape</shapeType>" +
            "      <ShapeID>1ffb2ef6-0364-4573-b3ab-4987134cd007</ShapeID>" +
            "      <ParentLink>ServiceBody_Statement</ParentLink>" +
            "                <shapeText>ConstructMessage</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>MessageAssignmentShape</shapeType>" +
            "      <ShapeID>28947c7c-7900-40fe-89b3-1a4c97bd7717</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>MessageAssignment</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>MessageRefShape</shapeType>" +
            "      <ShapeID>4976844e-3dde-47b3-866e-57393eee6ce1</ShapeID>" +
            "      <ParentLink>Construct_MessageRef</ParentLink>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>ScopeShape</shapeType>" +
            "      <ShapeID>a6c882be-7686-412e-a3d1-78c4d21dacfc</ShapeID>" +
            "      <ParentLink>ServiceBody_Statement</ParentLink>" +
            "                <shapeText>AtomicCallRules</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>AtomicTransactionShape</shapeType>" +
            "      <ShapeID>9afbf4f8-16e1-4c7c-9725-b85044c954c0</ShapeID>" +
            "      <ParentLink>Scope_Transaction</ParentLink>" +
            "                <shapeText>Transaction_2</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>CallRulesShape</shapeType>" +
            "      <ShapeID>c3648310-0081-4259-9e4e-38701004e763</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>CallRules</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>RulesParameterRefShape</shapeType>" +
            "      <ShapeID>02ebbbb3-3c93-4276-aa1e-dd6195062bae</ShapeID>" +
            "      <ParentLink>CallRules_RulesParameterRef</ParentLink>" +
            "                <shapeText>RulesParameterRef_1</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>VariableAssignmentShape</shapeType>" +
            "      <ShapeID>7668ee6c-b3f3-464c-a772-7d9adf7d2d39</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Load App Defauls</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>TransactionAttributeShape</shapeType>" +
            "      <ShapeID>a09129ae-9ee0-46c6-8e61-23f0297a257c</ShapeID>" +
            "      <ParentLink>Statement_CLRAttribute</ParentLink>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>CompensationShape</shapeType>" +
            "      <ShapeID>6b2f2632-7f57-40bb-b32a-549c245248ed</ShapeID>" +
            "      <ParentLink>Scope_Compensation</ParentLink>" +
            "                <shapeText>IfCallFails</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>TerminateShape</shapeType>" +
            "      <ShapeID>f7b1aa37-595a-4416-bb43-b4a4a07cfc2c</ShapeID>" +
            "      <ParentLink>Compensation_Statement</ParentLink>" +
            "                <shapeText>Terminate Not Loaded</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>VariableAssignmentShape</shapeType>" +
            "      <ShapeID>79e35a29-be02-4d7a-b1dd-25b43ff71c8b</ShapeID>" +
            "      <ParentLink>ServiceBody_Statement</ParentLink>" +
            "                <shapeText>Query WMI </shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionShape</shapeType>" +
            "      <ShapeID>d82ddfc6-8a12-4685-886e-ffa50be934e5</ShapeID>" +
            "      <ParentLink>ServiceBody_Statement</ParentLink>" +
            "                <shapeText>Am I Already Running?</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>9d84a858-b4f3-442b-a8f4-a65a6864b0d4</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>True</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>TerminateShape</shapeType>" +
            "      <ShapeID>dcddf0e6-6d4e-4401-8750-66586887f136</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Terminate All Ready Running</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>698d8533-6c18-4659-8ae6-cbc51ea084d5</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>Else</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>ParallelShape</shapeType>" +
            "      <ShapeID>6b4a34c7-c9ad-4224-8baa-6b159c2df95e</ShapeID>" +
            "      <ParentLink>ServiceBody_Statement</ParentLink>" +
            "                <shapeText>ParallelProcess</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>ParallelBranchShape</shapeType>" +
            "      <ShapeID>12786324-5e2d-4ba3-9834-8e46a59e4969</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>ParallelBranch_1</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>WhileShape</shapeType>" +
            "      <ShapeID>1be64edc-5f92-4605-a3f8-bc9aec32da3f</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>LoopProcessRequests</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>ScopeShape</shapeType>" +
            "      <ShapeID>86b8e94d-6656-4505-99f5-b4fc900ee258</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>UpdateVar</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>VariableAssignmentShape</shapeType>" +
            "      <ShapeID>f97ce927-7b04-41a1-b097-ef67444d6fce</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Load App Defauls</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>VariableAssignmentShape</shapeType>" +
            "      <ShapeID>e5a47182-9d19-484b-afe2-fcad25b73bcd</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Query WMI </shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionShape</shapeType>" +
            "      <ShapeID>b5e43ff9-6d30-43de-b415-daffd1cb409e</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Can I Start A New Instance?</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>40ca483d-fd58-4859-9b29-9bf635f7a218</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>Start More</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>ReceiveShape</shapeType>" +
            "      <ShapeID>35985b5d-ef1e-4650-9715-e02cbfb127ac</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>ReceiveControlledMSG</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>ExecShape</shapeType>" +
            "      <ShapeID>b7172114-75d4-48e2-91f4-622de2675088</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>StartOrchestration_1</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>ParameterShape</shapeType>" +
            "      <ShapeID>d7a56316-0efd-41e1-8da5-1e852d8db2eb</ShapeID>" +
            "      <ParentLink>InvokeStatement_Parameter</ParentLink>" +
            "                <shapeText>msgInvoice</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>02cc7f5e-9d05-448b-a605-b0a8ee6c8216</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>Suspend</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>SuspendShape</shapeType>" +
            "      <ShapeID>d2fc1638-aa8f-4d26-b71e-1b3179849478</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Suspend</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>e8eb6605-dbf1-4fe1-8d81-da65e3ca83f4</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>Exception</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>VariableAssignmentShape</shapeType>" +
            "      <ShapeID>34583052-6e22-4453-88c7-1a0cfd3990e0</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>SetExceptionCount</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionShape</shapeType>" +
            "      <ShapeID>556e7f48-3d43-446a-a9fb-1d20a61bc983</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Should I Suspend?</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>1f25d126-f13c-4531-8d07-49322b5ee6ee</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>True</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>SuspendShape</shapeType>" +
            "      <ShapeID>68fb261e-05b3-4fe0-ab84-6c5a3aea6ead</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Suspend</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>657f19a2-3006-4117-9565-0cbd20342a0b</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>Else</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>DelayShape</shapeType>" +
            "      <ShapeID>4f1aaca2-6e6a-402d-9dac-226841a4fc66</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Hold</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DecisionBranchShape</shapeType>" +
            "      <ShapeID>8f4c5466-03b3-4e8e-a98d-d8c0a987f33a</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>Else</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>DelayShape</shapeType>" +
            "      <ShapeID>11eb4035-29f8-4582-bdfd-a0cb5312993b</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Hold</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>ParallelBranchShape</shapeType>" +
            "      <ShapeID>7e63d5bc-3aa7-4430-a8fa-40ba007f94e4</ShapeID>" +
            "      <ParentLink>ReallyComplexStatement_Branch</ParentLink>" +
            "                <shapeText>ParallelBranch_2</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>WhileShape</shapeType>" +
            "      <ShapeID>786af170-3743-49bf-8b9f-dcf3bffc37f6</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>LoopUpdateCache</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>ScopeShape</shapeType>" +
            "      <ShapeID>309593b3-f082-465c-bbab-298fef75bf7f</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>AtomicCallRules</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>AtomicTransactionShape</shapeType>" +
            "      <ShapeID>8163d42e-b233-405c-9c6a-035e76491bfa</ShapeID>" +
            "      <ParentLink>Scope_Transaction</ParentLink>" +
            "                <shapeText>Transaction_3</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>CallRulesShape</shapeType>" +
            "      <ShapeID>6f4b36fb-7f3a-46f8-84f6-bfd87ebfcc1a</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>CallRules</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>RulesParameterRefShape</shapeType>" +
            "      <ShapeID>6cbde8c9-9f34-4e09-975e-9428009cdbd6</ShapeID>" +
            "      <ParentLink>CallRules_RulesParameterRef</ParentLink>" +
            "                <shapeText>RulesParameterRef_2</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>TransactionAttributeShape</shapeType>" +
            "      <ShapeID>74445406-f264-4f02-a408-26374dc5af20</ShapeID>" +
            "      <ParentLink>Statement_CLRAttribute</ParentLink>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>ScopeShape</shapeType>" +
            "      <ShapeID>bf425d57-8aa0-4cde-b951-ff31d4430147</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>UpdateVar</shapeText>" +
            "                  \n" +
            "<children>" +
            "                          \n" +
            "<ShapeInfo>" +
            "      <shapeType>VariableAssignmentShape</shapeType>" +
            "      <ShapeID>f2c79b8d-57dc-4d42-9d14-cc25e1126a58</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Load App Defauls</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                            \n" +
            "<ShapeInfo>" +
            "      <shapeType>DelayShape</shapeType>" +
            "      <ShapeID>46ae0359-575c-4129-90ec-4d72923447e2</ShapeID>" +
            "      <ParentLink>ComplexStatement_Statement</ParentLink>" +
            "                <shapeText>Hold</shapeText>" +
            "                  \n" +
            "<children>" +
            "                </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ShapeInfo>" +
            "\n" +
            "                  </children>" +
            "\n" +
            "  </ProcessFlow>" +
            "\n" +
            "<Metadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'ProcessControllerAppPool1\'</ActionName><IsAtomic>" +
            "0</IsAtomic><Line>597</Line><Position>14</Position><ShapeID>\'e211a116-cb8b-44e7-" +
            "a052-0de295aa0001\'</ShapeID>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>625</Line><Position>78</Position><ShapeID>\'dcdaf3b4-91a7-44c2-a311-41a0ce7ae7" +
            "2d\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "\t<MsgInfo><name>msgStartAppPool</name><part>part</part><schema>BizTalk.Samples.Schem" +
            "a.schStartAppPool</schema><direction>Out</direction></MsgInfo>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>634</Line><Position>13</Position><ShapeID>\'1ffb2ef6-0364-4573-b3ab-4987134cd0" +
            "07\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "\t<MsgInfo><name>msgStartAppPoolWorking</name><part>part</part><schema>BizTalk.Samples." +
            "Schema.schStartAppPool</schema><direction>Out</direction></MsgInfo>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'Transaction_2\'</ActionName><IsAtomic>1</IsAtomic><Line>646</Line><Position>" +
            "13</Position><ShapeID>\'a6c882be-7686-412e-a3d1-78c4d21dacfc\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'??__scope0\'</ActionName><IsAtomic>0</IsAtomic><Line>652</Line><Position>" +
            "21</Position><ShapeID>\'c3648310-0081-4259-9e4e-38701004e763\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>684</Line><Position>49</Position><ShapeID>\'7668ee6c-b3f3-464c-a772-7d9adf7d2d" +
            "39\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>699</Line><Position>17</Position><ShapeID>\'6b2f2632-7f57-40bb-b32a-549c245248ed" +
            "\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>702</Line><Position>21</Position><ShapeID>\'f7b1aa37-595a-4416-bb43-b4a4a07cfc2" +
            "c\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>710</Line><Position>20</Position><ShapeID>\'79e35a29-be02-4d7a-b1dd-25b43ff71c8" +
            "b\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>713</Line><Position>13</Position><ShapeID>\'d82ddfc6-8a12-4685-886e-ffa50be934e5" +
            "\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>716</Line><Position>17</Position><ShapeID>\'dcddf0e6-6d4e-4401-8750-665" +
            "86887f136\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>719</Line><Position>13</Position><ShapeID>\'6b4a34c7-c9ad-4224-8baa-6b159c2df95" +
            "e\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>724</Line><Position>21</Position><ShapeID>\'1be64edc-5f92-4605-a3f8-bc9aec32da3" +
            "f\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'??__scope1\'</ActionName><IsAtomic>0</IsAtomic><Line>727</Line><Position>" +
            "25</Position><ShapeID>\'86b8e94d-6656-4505-99f5-b4fc900ee258\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>734</Line><Position>53</Position><ShapeID>\'f97ce927-7b04-41a1-b097-ef67444d6fce" +
            "\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>742</Line><Position>39</Position><ShapeID>\'e5a47182-9d19-484b-afe2-fcad25b73bc" +
            "d\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>744</Line><Position>25</Position><ShapeID>\'b5e43ff9-6d30-43de-b415-daffd1cb409" +
            "e\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>747</Line><Position>29</Position><ShapeID>\'35985b5d-ef1e-4650-9715-e02cbfb127a" +
            "c\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "\t<MsgInfo><name>msgInvoice</name><part>part</part><schema>BizTalk.Samples.Schema.schInv" +
            "oice</schema><direction>Out</direction></MsgInfo>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>749</Line><Position>81</Position><ShapeID>\'b7172114-75d4-48e2-91f4-622de2675088" +
            "\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "\t<MsgInfo><name>msgInvoice</name><part>part</part><schema>BizTalk.Samples.Schema.schInv" +
            "oice</schema><direction>In</direction></MsgInfo>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>754</Line><Position>29</Position><ShapeID>\'d2fc1638-aa8f-4d26-b71e-1b3179849478" +
            "\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>761</Line><Position>47</Position><ShapeID>\'34583052-6e22-4453-88c7-1a0cfd3990e" +
            "0\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>763</Line><Position>29</Position><ShapeID>\'556e7f48-3d43-446a-a9fb-1d20a61bc98" +
            "3\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>766</Line><Position>33</Position><ShapeID>\'68fb261e-05b3-4fe0-ab84-6c5a3aea6ea" +
            "d\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>772</Line><Position>33</Position><ShapeID>\'4f1aaca2-6e6a-402d-9dac-226841a4fc6" +
            "6\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>778</Line><Position>29</Position><ShapeID>\'11eb4035-29f8-4582-bdfd-a0cb5312993" +
            "b\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>785</Line><Position>21</Position><ShapeID>\'786af170-3743-49bf-8b9f-dcf3bffc37f" +
            "6\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'Transaction_3\'</ActionName><IsAtomic>1</IsAtomic><Line>789</Line><Position>" +
            "25</Position><ShapeID>\'309593b3-f082-465c-bbab-298fef75bf7f\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'??__scope2\'</ActionName><IsAtomic>0</IsAtomic><Line>795</Line><Position>" +
            "33</Position><ShapeID>\'6f4b36fb-7f3a-46f8-84f6-bfd87ebfcc1a\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<ActionName>\'??__scope3\'</ActionName><IsAtomic>0</IsAtomic><Line>828</Line><Position>" +
            "25</Position><ShapeID>\'bf425d57-8aa0-4cde-b951-ff31d4430147\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>833</Line><Position>59</Position><ShapeID>\'f2c79b8d-57dc-4d42-9d14-cc25e1126a5" +
            "8\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "" +
            "\n" +
            "<TrkMetadata>" +
            "\n" +
            "<Line>844</Line><Position>25</Position><ShapeID>\'46ae0359-575c-4129-90ec-4d72923447e" +
            "2\'</ShapeID>" +
            "\n" +
            "<Messages>" +
            "\n" +
            "</Messages>" +
            "\n" +
            "</TrkMetadata>" +
            "\n" +
            "</Metadata>" +
            "\n" +
            "</XsymFile>";
        
        // Designer model of the whole service, escaped as XML attribute text (&#xD;&#xA; is a line
        // break, &quot; a quote, and &lt; and &gt; are the comparison signs). It records these
        // steps in order. First, an activating receive on Operation_1, filtered on AppPool,
        // initializes ApplicationPoolSet. Next comes a copy into msgStartAppPoolWorking, then an
        // atomic, serializable scope that calls the ApplicationPool policy, loads the Master
        // variables and sets intExceptionCount to 0. A WMI check follows,
        // GetRunningInfo(strProcessControllerName,1,0,true,false), which terminates the instance
        // when the result is below 0. Last come two endless (1==1) parallel loops: one hands out
        // invoices, and one refreshes the settings from the policy.
        private const string _symODXML = "\n" +
            "<?xml version=\'1.0\' encoding=\'utf-8\' standalone=\'yes\'?>\n" +
            "<om:MetaModel MajorVersion=\'1\' MinorVersion=\'3\' Core=\'2b131234-7959-458d-834f-2dc" +
            "0769ce683\' ScheduleModel=\'66366196-361d-448d-976f-cab5e87496d2\' xmlns:om=\'http://s" +
            "chemas.microsoft.com/BizTalk/2003/DesignerData\'>\n" +
            "    <om:Element Type=\'Module\' OID=\'7a3f0c9a-3cb1-4ee4-9d2c-3c0daa3726c0\' LowerBound=" +
            "\'1.1\' HigherBound=\'274.1\'>\n" +
            "        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "        <om:Property Name=\'Name\' Value=\'BizTalk.Samples.ApplicationPool1\' />\n" +
            "        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "        <om:Element Type=\'PortType\' OID=\'bd082302-4861-425f-a8e9-2f6e9aab715a\' Parent" +
            "Link=\'Module_PortType\' LowerBound=\'4.1\' HigherBound=\'15.1\'>\n" +
            "            <om:Property Name=\'Synchronous\' Value=\'False\' />\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'PortType_Direct\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            <om:Element Type=\'OperationDeclaration\' OID=\'b01c7c15-a052-446f-9dfb-aae" +
            "9b03fb51b\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'6.1\' HigherBound=\'" +
            "10.1\'>\n" +
            "                <om:Property Name=\'OperationType\' Value=\'OneWay\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'Operation_1\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'MessageRef\' OID=\'a47d0771-682e-488e-a458-bf87eebc3" +
            "f1b\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'8.13\' HigherBoun" +
            "d=\'8.51\'>\n" +
            "                    <om:Property Name=\'Ref\' Value=\'BizTalk.Samples.Schema.schStartAppP" +
            "ool\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Start\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'OperationDeclaration\' OID=\'4abb61aa-aaea-4b29-9bd1-25e" +
            "1fb1623e6\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'10.1\' HigherBound=\'1" +
            "4.1\'>\n" +
            "                <om:Property Name=\'OperationType\' Value=\'OneWay\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'Operation_2\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'MessageRef\' OID=\'98755bc5-a247-4d36-8f9e-8f6a27bf55" +
            "e7\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'12.13\' HigherBound" +
            "=\'12.46\'>\n" +
            "                    <om:Property Name=\'Ref\' Value=\'BizTalk.Samples.Schema.schInvoice\' />" +
            "\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'GetMessages\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type=\'ServiceDeclaration\' OID=\'1837f195-527c-460f-9455-b92c78b8916" +
            "6\' ParentLink=\'Module_ServiceDeclaration\' LowerBound=\'19.1\' HigherBound=\'273.1\'>\n" +
            "            <om:Property Name=\'InitializedTransactionType\' Value=\'True\' />\n" +
            "            <om:Property Name=\'IsInvokable\' Value=\'False\' />\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'ProcessControllerAppPool1\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'3452a24e-7b85-4d11-bd45-b18b" +
            "c13a0fcf\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'29.1\' Higher" +
            "Bound=\'30.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'BizTalk.Samples.WMIHelper.Orchestr" +
            "ationInfo\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'objWMI\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'205e486b-f101-4af8-97ce-1349" +
            "776a505a\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'30.1\' HigherB" +
            "ound=\'31.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intRunningInstances\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'55bc378f-9256-4609-a927-d754" +
            "b571e8cd\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'31.1\' HigherB" +
            "ound=\'32.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intStopSuspendedLimit\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'a0234a01-eeeb-4493-a9d2-6be3" +
            "f803fe54\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'32.1\' Higher" +
            "Bound=\'33.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.String\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'strCallingOrchestrationName\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'372d7a24-8353-4109-8335-9a11" +
            "e93439f3\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'33.1\' HigherB" +
            "ound=\'34.1\'>\n" +
            "                <om:Property Name=\'InitialValue\' Value=\'true\' />\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Boolean\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'boolStopOnSuspends\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'49676248-0ac5-46e6-8530-bb0" +
            "f53492369\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'34.1\' Higher" +
            "Bound=\'35.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.String\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'strProcessControllerName\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'bb891b54-fff9-4af0-ba9f-9846" +
            "1fec631a\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'35.1\' HigherB" +
            "ound=\'36.1\'>\n" +
            "                <om:Property Name=\'InitialValue\' Value=\'true\' />\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Boolean\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'boolIncludeDehydrated\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'401c55ad-ae6c-4e40-af95-284" +
            "0ccc46dcc\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'36.1\' HigherB" +
            "ound=\'37.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intWMIResults\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'1d145301-c5bb-4240-a666-ad4f" +
            "b16e8d7c\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'37.1\' HigherB" +
            "ound=\'38.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intHoldTimeSec\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'ab08c52c-093c-4c00-a732-612" +
            "9c66fbe4e\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'38.1\' HigherB" +
            "ound=\'39.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intCacheRefreshMin\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'b57a717f-42e0-491f-9df7-0b15" +
            "4565a0e7\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'39.1\' HigherB" +
            "ound=\'40.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intExceptionCount\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'4044d83a-4d5c-4d7b-bbcb-37279" +
            "591900a\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'40.1\' HigherBo" +
            "und=\'41.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intRunningInstancesMaster\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'c5c1cb3e-76cb-44fa-ac42-f925b" +
            "9d1725d\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'41.1\' HigherBo" +
            "und=\'42.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intStopSuspendedLimitMaster\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'104d65ae-3a77-4194-b669-db6" +
            "9239f68dd\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'42.1\' Higher" +
            "Bound=\'43.1\'>\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Int32\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'intHoldTimeSecMaster\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'9c19aeeb-b86d-478c-9400-6669" +
            "55ff77d1\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'43.1\' HigherB" +
            "ound=\'44.1\'>\n" +
            "                <om:Property Name=\'InitialValue\' Value=\'true\' />\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Boolean\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'boolStopOnSuspendsMaster\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'VariableDeclaration\' OID=\'cab5defa-da2e-4594-9add-595" +
            "dfc238a69\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'44.1\' HigherB" +
            "ound=\'45.1\'>\n" +
            "                <om:Property Name=\'InitialValue\' Value=\'true\' />\n" +
            "                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'System.Boolean\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'boolIncludeDehydratedMaster\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'LongRunningTransaction\' OID=\'e1914020-6442-401c-a2b1-0" +
            "ce4223118a9\' ParentLink=\'ServiceDeclaration_Transaction\' LowerBound=\'20.21\' HigherBound" +
            "=\'20.71\'>\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'Transaction_1\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'CorrelationDeclaration\' OID=\'5997ec3c-653f-4202-b7da-84" +
            "60c4bbb34e\' ParentLink=\'ServiceDeclaration_CorrelationDeclaration\' LowerBound=\'25.1\' Hi" +
            "gherBound=\'26.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'BizTalk.Samples.ApplicationPool1.A" +
            "pplicationPoolType\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'ApplicationPoolSet\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                <om:Element Type=\'StatementRef\' OID=\'64313376-1fd2-4d82-89d2-0bed0f3d3" +
            "997\' ParentLink=\'CorrelationDeclaration_StatementRef\' LowerBound=\'48.129\' HigherBound=\'" +
            "48.158\'>\n" +
            "                    <om:Property Name=\'Initializes\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Ref\' Value=\'dcdaf3b4-91a7-44c2-a311-41a0ce7ae72d" +
            "\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'StatementRef_1\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'StatementRef\' OID=\'7c42e488-410f-4ba1-9f01-17878d2a" +
            "e0e1\' ParentLink=\'CorrelationDeclaration_StatementRef\' LowerBound=\'170.75\' HigherBound=" +
            "\'170.93\'>\n" +
            "                    <om:Property Name=\'Initializes\' Value=\'False\' />\n" +
            "                    <om:Property Name=\'Ref\' Value=\'35985b5d-ef1e-4650-9715-e02cbfb127ac" +
            "\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'StatementRef_2\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'475bbeb2-dfa4-4b7f-bc3d-6ebf" +
            "889207c0\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'26.1\' HigherB" +
            "ound=\'27.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'BizTalk.Samples.Schema.schInvoice\' />" +
            "\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'msgInvoice\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'d11880fa-067e-4ad1-8f72-42ac" +
            "ed278b95\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'27.1\' Higher" +
            "Bound=\'28.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'BizTalk.Samples.Schema.schStartAppPo" +
            "ol\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'msgStartAppPool\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'MessageDeclaration\' OID=\'cff31d5f-80e3-4f22-8533-56d8" +
            "a9d85f10\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'28.1\' Higher" +
            "Bound=\'29.1\'>\n" +
            "                <om:Property Name=\'Type\' Value=\'BizTalk.Samples.Schema.schStartAppPo" +
            "ol\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'msgStartAppPoolWorking\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'ServiceBody\' OID=\'dc023bcf-66fa-4f71-bb04-472b4b4fef8d" +
            "\' ParentLink=\'ServiceDeclaration_ServiceBody\'>\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                <om:Element Type=\'Receive\' OID=\'dcdaf3b4-91a7-44c2-a311-41a0ce7ae72d" +
            "\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'47.1\' HigherBound=\'56.1\'>\n" +
            "                    <om:Property Name=\'Activate\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'PortName\' Value=\'Port_Direct\' />\n" +
            "                    <om:Property Name=\'MessageName\' Value=\'msgStartAppPool\' />\n" +
            "                    <om:Property Name=\'OperationName\' Value=\'Operation_1\' />\n" +
            "                    <om:Property Name=\'OperationMessageName\' Value=\'Start\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Receive Start Msg\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'DNFPredicate\' OID=\'2101c858-e499-4a06-b6c1-d3185" +
            "3013f5a\' ParentLink=\'Receive_DNFPredicate\'>\n" +
            "                        <om:Property Name=\'LHS\' Value=\'BizTalk.Samples.Schema.AppPool" +
            "\' />\n" +
            "                        <om:Property Name=\'RHS\' Value=\'&quot;ApplicationPool1&quot;\' />\n" +
            "                        <om:Property Name=\'Grouping\' Value=\'AND\' />\n" +
            "                        <om:Property Name=\'Operator\' Value=\'Equals\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Construct\' OID=\'1ffb2ef6-0364-4573-b3ab-4987134cd0" +
            "07\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'56.1\' HigherBound=\'67.1\'>\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'ConstructMessage\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'MessageAssignment\' OID=\'28947c7c-7900-40fe-89b3" +
            "-1a4c97bd7717\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'59.1\' HigherBound=\'" +
            "66.1\'>\n" +
            "                        <om:Property Name=\'Expression\' Value=\'// Creates a new workin" +
            "g copy of the start message&#xD;&#xA;// This will be used for population by the Rules" +
            " Engine&#xD;&#xA;msgStartAppPoolWorking = msgStartAppPool;&#xD;&#xA;&#xD;&#xA;// Move th" +
            "e Application Pool Value set in the custom pipeline to the new message &#xD;&#xA;msgStart" +
            "AppPoolWorking.AppPoolSet = msgStartAppPool(BizTalk.Samples.Schema.AppPool);\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'False\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'MessageAssignment\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'MessageRef\' OID=\'4976844e-3dde-47b3-866e-57393ee" +
            "e6ce1\' ParentLink=\'Construct_MessageRef\' LowerBound=\'57.23\' HigherBound=\'57.45\'>\n" +
            "                        <om:Property Name=\'Ref\' Value=\'msgStartAppPoolWorking\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Scope\' OID=\'a6c882be-7686-412e-a3d1-78c4d21dacfc\' " +
            "ParentLink=\'ServiceBody_Statement\' LowerBound=\'67.1\' HigherBound=\'128.1\'>\n" +
            "                    <om:Property Name=\'InitializedTransactionType\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'IsSynchronized\' Value=\'False\' />\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'AtomicCallRules\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'AtomicTransaction\' OID=\'9afbf4f8-16e1-4c7c-9725-b8" +
            "5044c954c0\' ParentLink=\'Scope_Transaction\' LowerBound=\'69.18\' HigherBound=\'69.51\'>\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'Transaction_2\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'CallRules\' OID=\'c3648310-0081-4259-9e4e-387010" +
            "04e763\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'73.1\' HigherBound=\'105.1\'>" +
            "\n" +
            "                        <om:Property Name=\'PolicyName\' Value=\'ApplicationPool\' />\n" +
            "                        <om:Property Name=\'PolicyVersion\' Value=\'-1\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'CallRules\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                        <om:Element Type=\'RulesParameterRef\' OID=\'02ebbbb3-3c93-4276-" +
            "aa1e-dd6195062bae\' ParentLink=\'CallRules_RulesParameterRef\'>\n" +
            "                            <om:Property Name=\'Reference\' Value=\'msgStartAppPoolWorki" +
            "ng\' />\n" +
            "                            <om:Property Name=\'Alias\' Value=\'BizTalk.Samples.Schema.sc" +
            "hStartAppPool\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'RulesParameterRef_1\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'VariableAssignment\' OID=\'7668ee6c-b3f3-464c-a77" +
            "2-7d9adf7d2d39\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'105.1\' HigherBound=" +
            "\'120.1\'>\n" +
            "                        <om:Property Name=\'Expression\' Value=\'// These are set only o" +
            "nce&#xD;&#xA;strCallingOrchestrationName = msgStartAppPoolWorking.CallingOrchestrationName" +
            ";&#xD;&#xA;strProcessControllerName = msgStartAppPoolWorking.ProcessControllerName;&#xD;" +
            "&#xA;&#xD;&#xA;// Set running instance inforamtion&#xD;&#xA;intRunningInstancesMaster = msgS" +
            "tartAppPoolWorking.RunningInstances;&#xD;&#xA;intStopSuspendedLimitMaster = msgStartApp" +
            "PoolWorking.StopSuspendedLimit;&#xD;&#xA;intCacheRefreshMin = msgStartAppPoolWorking.R" +
            "uleRefreshIntervalMin;&#xD;&#xA;intHoldTimeSecMaster = msgStartAppPoolWorking.WMIIntervalS" +
            "ec;&#xD;&#xA;boolStopOnSuspendsMaster = msgStartAppPoolWorking.StopOnSuspends;&#xD;&#xA;" +
            "boolIncludeDehydratedMaster = msgStartAppPoolWorking.IncludeDehydrated;&#xD;&#xA;&#xD;&#x" +
            "A;// Set Exception Count to zero&#xD;&#xA;intExceptionCount = 0;\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'Load App Defauls\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'TransactionAttribute\' OID=\'a09129ae-9ee0-46c6-8" +
            "e61-23f0297a257c\' ParentLink=\'Statement_CLRAttribute\' LowerBound=\'68.1\' HigherBound=\'69." +
            "1\'>\n" +
            "                        <om:Property Name=\'Batch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Retry\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Timeout\' Value=\'60\' />\n" +
            "                        <om:Property Name=\'Isolation\' Value=\'Serializable\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'Compensation\' OID=\'6b2f2632-7f57-40bb-b32a-549c2" +
            "45248ed\' ParentLink=\'Scope_Compensation\' LowerBound=\'121.1\' HigherBound=\'127.1\'>\n" +
            "                        <om:Property Name=\'IsCustom\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'IfCallFails\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                        <om:Element Type=\'Terminate\' OID=\'f7b1aa37-595a-4416-bb43-b4a4" +
            "a07cfc2c\' ParentLink=\'Compensation_Statement\' LowerBound=\'124.1\' HigherBound=\'126.1\'>" +
            "\n" +
            "                            <om:Property Name=\'ErrorMessage\' Value=\'&quot;Could not loa" +
            "d values from Rules Engine.&quot;;\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'Terminate Not Loaded\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'VariableAssignment\' OID=\'79e35a29-be02-4d7a-b1dd-25" +
            "b43ff71c8b\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'128.1\' HigherBound=\'135.1\'>\n" +
            "                    <om:Property Name=\'Expression\' Value=\'// This line can also be u" +
            "sed to get the name of this running instance.&#xD;&#xA;// strMyInstanceName = Microsoft.X" +
            "LANGs.Core.Context.RootService.FullName;&#xD;&#xA;&#xD;&#xA;// Sets the WMI Object and make" +
            "s the call&#xD;&#xA;objWMI = new BizTalk.Samples.WMIHelper.OrchestrationInfo();&#xD;&#xA;i" +
            "ntWMIResults = objWMI.GetRunningInfo(strProcessControllerName,1,0,true,false);&#xD;&#xA;\' " +
            "/>\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Query WMI \' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Decision\' OID=\'d82ddfc6-8a12-4685-886e-ffa50be934e" +
            "5\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'135.1\' HigherBound=\'141.1\'>\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'Am I Already Running?\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'DecisionBranch\' OID=\'9d84a858-b4f3-442b-a8f4-a6" +
            "5a6864b0d4\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'136.13\' HigherBound" +
            "=\'141.1\'>\n" +
            "                        <om:Property Name=\'Expression\' Value=\'intWMIResults &lt; 0\' />" +
            "\n" +
            "                        <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                        <om:Element Type=\'Terminate\' OID=\'dcddf0e6-6d4e-4401-8750" +
            "-66586887f136\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'138.1\' HigherBo" +
            "und=\'140.1\'>\n" +
            "                            <om:Property Name=\'ErrorMessage\' Value=\'&quot;This is a Pr" +
            "ocess Controller named &quot; + strProcessControllerName + &quot;.  Only one running ins" +
            "tance can exist at one time.&quot;;\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'Terminate All Ready Runnin" +
            "g\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'DecisionBranch\' OID=\'698d8533-6c18-4659-8ae6-cb" +
            "c51ea084d5\' ParentLink=\'ReallyComplexStatement_Branch\'>\n" +
            "                        <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'Else\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type=\'Parallel\' OID=\'6b4a34c7-c9ad-4224-8baa-6b159c2df95" +
            "e\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'141.1\' HigherBound=\'271.1\'>\n" +
            "                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                    <om:Property Name=\'Name\' Value=\'ParallelProcess\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                    <om:Element Type=\'ParallelBranch\' OID=\'12786324-5e2d-4ba3-9834-8e" +
            "46a59e4969\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'146.1\' HigherBound=" +
            "\'204.1\'>\n" +
            "                        <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'ParallelBranch_1\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                        <om:Element Type=\'While\' OID=\'1be64edc-5f92-4605-a3f8-bc9aec32d" +
            "a3f\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'146.1\' HigherBound=\'204.1\'>\n" +
            "                            <om:Property Name=\'Expression\' Value=\'1==1\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'LoopProcessRequests\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                            <om:Element Type=\'Scope\' OID=\'86b8e94d-6656-4505-99f5-b4f" +
            "c900ee258\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'149.1\' HigherBound=\'164" +
            ".1\'>\n" +
            "                                <om:Property Name=\'InitializedTransactionType\' Value=" +
            "\'True\' />\n" +
            "                                <om:Property Name=\'IsSynchronized\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'UpdateVar\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                <om:Element Type=\'VariableAssignment\' OID=\'f97ce927-7" +
            "b04-41a1-b097-ef67444d6fce\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'154.1\' " +
            "HigherBound=\'162.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'// Update v" +
            "ariables used inside this branch with the values received from the Rules Engine.&#xD;&#x" +
            "A;// This will allow for updates without processing interruption&#xD;&#xA;intRunningIns" +
            "tances = intRunningInstancesMaster;&#xD;&#xA;intStopSuspendedLimit = intStopSuspendedLi" +
            "mitMaster;&#xD;&#xA;intHoldTimeSec = intHoldTimeSecMaster;&#xD;&#xA;boolStopOnSuspends = boo" +
            "lStopOnSuspendsMaster;&#xD;&#xA;boolIncludeDehydrated = boolIncludeDehydratedMaster;\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Load App Defauls\' />" +
            "\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'VariableAssignment\' OID=\'e5a47182-9d19-484" +
            "b-afe2-fcad25b73bcd\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'164.1\' HigherBo" +
            "und=\'166.1\'>\n" +
            "                                <om:Property Name=\'Expression\' Value=\'intWMIResult" +
            "s = objWMI.GetRunningInfo(strCallingOrchestrationName, intRunningInstances, intStopSuspen" +
            "dedLimit, boolIncludeDehydrated, boolStopOnSuspends);\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                <om:Property Name=\'Name\' Value=\'Query WMI \' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'Decision\' OID=\'b5e43ff9-6d30-43de-b415-da" +
            "ffd1cb409e\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'166.1\' HigherBound=\'203" +
            ".1\'>\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'Can I Start A New In" +
            "stance?\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                <om:Element Type=\'DecisionBranch\' OID=\'40ca483d-fd58" +
            "-4859-9b29-9bf635f7a218\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'167.25\' " +
            "HigherBound=\'174.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'intWMIResult" +
            "s == 1\' />\n" +
            "                                    <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Start More\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    <om:Element Type=\'Receive\' OID=\'35985b5d-ef1e-4650" +
            "-9715-e02cbfb127ac\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'169.1\' HigherBo" +
            "und=\'171.1\'>\n" +
            "                                        <om:Property Name=\'Activate\' Value=\'False\' />\n" +
            "                                        <om:Property Name=\'PortName\' Value=\'Port_Direc" +
            "t\' />\n" +
            "                                        <om:Property Name=\'MessageName\' Value=\'msgInvoi" +
            "ce\' />\n" +
            "                                        <om:Property Name=\'OperationName\' Value=\'Operati" +
            "on_2\' />\n" +
            "                                        <om:Property Name=\'OperationMessageName\' Value=" +
            "\'GetMessages\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                        <om:Property Name=\'Name\' Value=\'ReceiveControlledM" +
            "SG\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                    </om:Element>\n" +
            "                                    <om:Element Type=\'Exec\' OID=\'b7172114-75d4-48e2-91f4" +
            "-622de2675088\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'171.1\' HigherBound=" +
            "\'173.1\'>\n" +
            "                                        <om:Property Name=\'Invokee\' Value=\'BizTalk.Samples" +
            ".ApplicationPool1.SubmitInvoice\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                        <om:Property Name=\'Name\' Value=\'StartOrchestratio" +
            "n_1\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                        <om:Element Type=\'Parameter\' OID=\'d7a56316-0efd" +
            "-41e1-8da5-1e852d8db2eb\' ParentLink=\'InvokeStatement_Parameter\'>\n" +
            "                                            <om:Property Name=\'Direction\' Value=\'In\' />" +
            "\n" +
            "                                            <om:Property Name=\'Name\' Value=\'msgInvoice\' />" +
            "\n" +
            "                                            <om:Property Name=\'Type\' Value=\'BizTalk.Sam" +
            "ples.Schema.schInvoice\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />" +
            "\n" +
            "                                        </om:Element>\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'DecisionBranch\' OID=\'02cc7f5e-9d05-" +
            "448b-a605-b0a8ee6c8216\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'174.30\' " +
            "HigherBound=\'180.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'intWMIResult" +
            "s == -1\' />\n" +
            "                                    <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Suspend\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    <om:Element Type=\'Suspend\' OID=\'d2fc1638-aa8f-4d26" +
            "-b71e-1b3179849478\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'176.1\' HigherBo" +
            "und=\'179.1\'>\n" +
            "                                        <om:Property Name=\'ErrorMessage\' Value=\'// All" +
            "ows for the Process Controller to stop processing when a specific number of orchestratio" +
            "n instances are suspended&#xD;&#xA;&quot;Process Controller &quot; + strProcessControlle" +
            "rName + &quot; has indicated the limit on suspended Orchestration Instances for &quot; + " +
            "strCallingOrchestrationName + &quot; has been reached.&quot;;&#xD;&#xA;\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' " +
            "/>\n" +
            "                                        <om:Property Name=\'Name\' Value=\'Suspend\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'DecisionBranch\' OID=\'e8eb6605-dbf1-" +
            "4fe1-8d81-da65e3ca83f4\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'180.30\' H" +
            "igherBound=\'198.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'intWMIResult" +
            "s == -2\' />\n" +
            "                                    <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Exception\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    <om:Element Type=\'VariableAssignment\' OID=\'3458305" +
            "2-6e22-4453-88c7-1a0cfd3990e0\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'182.1\'" +
            " HigherBound=\'185.1\'>\n" +
            "                                        <om:Property Name=\'Expression\' Value=\'// The WM" +
            "I Helper had an exception.  We allow 5 exceptions before the Process Controller will sto" +
            "p.&#xD;&#xA;intExceptionCount = intExceptionCount + 1;\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' " +
            "/>\n" +
            "                                        <om:Property Name=\'Name\' Value=\'SetExceptionCount\' />" +
            "\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                    <om:Element Type=\'Decision\' OID=\'556e7f48-3d43-446" +
            "a-a9fb-1d20a61bc983\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'185.1\' HigherB" +
            "ound=\'197.1\'>\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True" +
            "\' />\n" +
            "                                        <om:Property Name=\'Name\' Value=\'Should I Susp" +
            "end?\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                        <om:Element Type=\'DecisionBranch\' OID=\'1f25d12" +
            "6-f13c-4531-8d07-49322b5ee6ee\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'186." +
            "29\' HigherBound=\'192.1\'>\n" +
            "                                            <om:Property Name=\'Expression\' Value=\'intE" +
            "xceptionCount&gt;5\' />\n" +
            "                                            <om:Property Name=\'IsGhostBranch\' Value=\'Tr" +
            "ue\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'" +
            "True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'True\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                            <om:Element Type=\'Suspend\' OID=\'68fb261e-05b3" +
            "-4fe0-ab84-6c5a3aea6ead\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'188.1\' Highe" +
            "rBound=\'191.1\'>\n" +
            "                                                <om:Property Name=\'ErrorMessage\' Value=\'//" +
            " WHI Helper has thrown an exception more then 5 times.&#xD;&#xA;&quot;Exception&quot;;&#x" +
            "D;&#xA;\' />\n" +
            "                                                <om:Property Name=\'ReportToAnalyst\' Value=" +
            "\'True\' />\n" +
            "                                                <om:Property Name=\'Name\' Value=\'Suspend" +
            "\' />\n" +
            "                                                <om:Property Name=\'Signal\' Value=\'False\' />" +
            "\n" +
            "                                            </om:Element>\n" +
            "                                        </om:Element>\n" +
            "                                        <om:Element Type=\'DecisionBranch\' OID=\'657f19a2" +
            "-3006-4117-9565-0cbd20342a0b\' ParentLink=\'ReallyComplexStatement_Branch\'>\n" +
            "                                            <om:Property Name=\'IsGhostBranch\' Value=\'Tr" +
            "ue\' />\n" +
            "                                            <om:Property Name=\'ReportToAnalyst\' Value=\'" +
            "True\' />\n" +
            "                                            <om:Property Name=\'Name\' Value=\'Else\' />\n" +
            "                                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                            <om:Element Type=\'Delay\' OID=\'4f1aaca2-6e6a" +
            "-402d-9dac-226841a4fc66\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'194.1\' High" +
            "erBound=\'196.1\'>\n" +
            "                                                <om:Property Name=\'Timeout\' Value=\'new " +
            "System.TimeSpan(0,0,0,intHoldTimeSec);\' />\n" +
            "                                                <om:Property Name=\'ReportToAnalyst\' Value" +
            "=\'True\' />\n" +
            "                                                <om:Property Name=\'Name\' Value=\'Hold\' />" +
            "\n" +
            "                                                <om:Property Name=\'Signal\' Value=\'False\' />" +
            "\n" +
            "                                            </om:Element>\n" +
            "                                        </om:Element>\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'DecisionBranch\' OID=\'8f4c5466-03b3-" +
            "4e8e-a98d-d8c0a987f33a\' ParentLink=\'ReallyComplexStatement_Branch\'>\n" +
            "                                    <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Else\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    <om:Element Type=\'Delay\' OID=\'11eb4035-29f8-4582-bdf" +
            "d-a0cb5312993b\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'200.1\' HigherBound=" +
            "\'202.1\'>\n" +
            "                                        <om:Property Name=\'Timeout\' Value=\'new System.TimeS" +
            "pan(0,0,0,intHoldTimeSec);\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                        <om:Property Name=\'Name\' Value=\'Hold\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type=\'ParallelBranch\' OID=\'7e63d5bc-3aa7-4430-a8fa-40ba00" +
            "7f94e4\' ParentLink=\'ReallyComplexStatement_Branch\' LowerBound=\'207.1\' HigherBound=\'269.1" +
            "\'>\n" +
            "                        <om:Property Name=\'IsGhostBranch\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                        <om:Property Name=\'Name\' Value=\'ParallelBranch_2\' />\n" +
            "                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                        <om:Element Type=\'While\' OID=\'786af170-3743-49bf-8b9f-dcf3bffc37" +
            "f6\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'207.1\' HigherBound=\'269.1\'>\n" +
            "                            <om:Property Name=\'Expression\' Value=\'1==1\' />\n" +
            "                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                            <om:Property Name=\'Name\' Value=\'LoopUpdateCache\' />\n" +
            "                            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                            <om:Element Type=\'Scope\' OID=\'309593b3-f082-465c-bbab-298" +
            "fef75bf7f\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'210.1\' HigherBound=\'250." +
            "1\'>\n" +
            "                                <om:Property Name=\'InitializedTransactionType\' Value=" +
            "\'True\' />\n" +
            "                                <om:Property Name=\'IsSynchronized\' Value=\'False\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'AtomicCallRules\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                <om:Element Type=\'AtomicTransaction\' OID=\'8163d42e-" +
            "b233-405c-9c6a-035e76491bfa\' ParentLink=\'Scope_Transaction\' LowerBound=\'212.30\' HigherB" +
            "ound=\'212.63\'>\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Transaction_3\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'CallRules\' OID=\'6f4b36fb-7f3a-46f8" +
            "-84f6-bfd87ebfcc1a\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'216.1\' HigherBo" +
            "und=\'248.1\'>\n" +
            "                                    <om:Property Name=\'PolicyName\' Value=\'ApplicationPo" +
            "ol\' />\n" +
            "                                    <om:Property Name=\'PolicyVersion\' Value=\'-1\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'CallRules\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                    <om:Element Type=\'RulesParameterRef\' OID=\'6cbde8c9" +
            "-9f34-4e09-975e-9428009cdbd6\' ParentLink=\'CallRules_RulesParameterRef\'>\n" +
            "                                        <om:Property Name=\'Reference\' Value=\'msgStartApp" +
            "PoolWorking\' />\n" +
            "                                        <om:Property Name=\'Alias\' Value=\'BizTalk.Samples.S" +
            "chema.schStartAppPool\' />\n" +
            "                                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />" +
            "\n" +
            "                                        <om:Property Name=\'Name\' Value=\'RulesParameterRef_2\' />\n" +
            "                                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                    </om:Element>\n" +
            "                                </om:Element>\n" +
            "                                <om:Element Type=\'TransactionAttribute\' OID=\'74445406-f264-4f02" +
            "-a408-26374dc5af20\' ParentLink=\'Statement_CLRAttribute\' LowerBound=\'211.1\' HigherBound=" +
            "\'212.1\'>\n" +
            "                                    <om:Property Name=\'Batch\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Retry\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Timeout\' Value=\'60\' />\n" +
            "                                    <om:Property Name=\'Isolation\' Value=\'Serializable\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'Scope\' OID=\'bf425d57-8aa0-4cde-b951-ff31d4430" +
            "147\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'250.1\' HigherBound=\'266.1\'>\n" +
            "                                <om:Property Name=\'InitializedTransactionType\' Value=" +
            "\'True\' />\n" +
            "                                <om:Property Name=\'IsSynchronized\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'UpdateVar\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                                <om:Element Type=\'VariableAssignment\' OID=\'f2c79b8d-57dc-4d42" +
            "-9d14-cc25e1126a58\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'255.1\' HigherBo" +
            "und=\'264.1\'>\n" +
            "                                    <om:Property Name=\'Expression\' Value=\'intRunningInstancesM" +
            "aster = msgStartAppPoolWorking.RunningInstances;&#xD;&#xA;intStopSuspendedLimitMaster = msgSt" +
            "artAppPoolWorking.StopSuspendedLimit;&#xD;&#xA;intHoldTimeSecMaster = msgStartAppPoolWorking.WMIInt" +
            "ervalSec;&#xD;&#xA;boolStopOnSuspendsMaster = msgStartAppPoolWorking.StopOnSuspends;&#xD;&#xA;boolInc" +
            "ludeDehydratedMaster = msgStartAppPoolWorking.IncludeDehydrated;&#xD;&#xA;&#xD;&#xA;// This value" +
            " is only used in this branch.&#xD;&#xA;intCacheRefreshMin = msgStartAppPoolWorking.RuleRefreshIntervalMin;&#x" +
            "D;&#xA;\' />\n" +
            "                                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                    <om:Property Name=\'Name\' Value=\'Load App Defauls\' />\n" +
            "                                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                                </om:Element>\n" +
            "                            </om:Element>\n" +
            "                            <om:Element Type=\'Delay\' OID=\'46ae0359-575c-4129-90ec-4d729234" +
            "47e2\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'266.1\' HigherBound=\'268.1\'>\n" +
            "                                <om:Property Name=\'Timeout\' Value=\'new System.TimeSpan(0,0,intCache" +
            "RefreshMin,0);\' />\n" +
            "                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                                <om:Property Name=\'Name\' Value=\'Hold\' />\n" +
            "                                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                            </om:Element>\n" +
            "                        </om:Element>\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type=\'PortDeclaration\' OID=\'7599ea8b-62aa-4fe0-b3ca-b5f0532" +
            "e00a1\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'22.1\' HigherBound=" +
            "\'25.1\'>\n" +
            "                <om:Property Name=\'PortModifier\' Value=\'Implements\' />\n" +
            "                <om:Property Name=\'Orientation\' Value=\'Unbound\' />\n" +
            "                <om:Property Name=\'PortIndex\' Value=\'-1\' />\n" +
            "                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n" +
            "                <om:Property Name=\'OrderedDelivery\' Value=\'True\' />\n" +
            "                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n" +
            "                <om:Property Name=\'Type\' Value=\'BizTalk.Samples.ApplicationPool1.Port" +
            "Type_Direct\' />\n" +
            "                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'Port_Direct\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "                <om:Element Type=\'DirectBindingAttribute\' OID=\'47455c7e-d731-4683-84" +
            "fa-46a617b67114\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'22.1\' HigherBoun" +
            "d=\'23.1\'>\n" +
            "                    <om:Property Name=\'DirectBindingType\' Value=\'MessageBox\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type=\'CorrelationType\' OID=\'265a06cb-7e82-45c2-835a-eaa6ba7018da\' " +
            "ParentLink=\'Module_CorrelationType\' LowerBound=\'15.1\' HigherBound=\'19.1\'>\n" +
            "            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "            <om:Property Name=\'Name\' Value=\'ApplicationPoolType\' />\n" +
            "            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
            "            <om:Element Type=\'PropertyRef\' OID=\'66fd2416-dea8-496b-aae4-eb48abf73f0c" +
            "\' ParentLink=\'CorrelationType_PropertyRef\' LowerBound=\'17.9\' HigherBound=\'17.39\'>\n" +
            "                <om:Property Name=\'Ref\' Value=\'BizTalk.Samples.Schema.AppPool\' />\n" +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
            "                <om:Property Name=\'Name\' Value=\'PropertyRef_1\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "    </om:Element>\n" +
            "</om:MetaModel>\n";

        // Static, so one value is shared by every instance of this type in the application domain
        // rather than being kept per running orchestration. Marked NonSerialized like the other
        // static tables.
        [System.NonSerialized()]
        private static System.Guid _serviceId;

        // Static Guid array tied to activation. The class attributes declare two subscriptions on
        // Port_Direct: index 0 on Operation_1 with its last flag true, and index 1 on Operation_2
        // with it false. This matches the model, where only Receive Start Msg has Activate True
        // and ReceiveControlledMSG has Activate False. A new instance can therefore come only from
        // a start message. An invoice can only be taken by an instance that is already running.
        [System.NonSerialized()]
        private static System.Guid[] _activationSubIds;

        // Static array of correlation types. StaticConvoyAttribute lists exactly one,
        // ApplicationPoolType, and in the model the only property of that type is
        // BizTalk.Samples.Schema.AppPool. The set ApplicationPoolSet is initialized by the
        // activating receive and followed by ReceiveControlledMSG. An invoice is therefore
        // delivered to this instance only when its AppPool value equals the one on the start
        // message, for example "ApplicationPool1" on both.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        // Static Guid array for convoy set 0 from StaticConvoyAttribute. The same correlation set
        // is initialized on Operation_1 and followed on Operation_2 of one port. As a result,
        // invoice messages that arrive over time are received one after another by the single
        // running controller instead of each one starting a new instance. The port also carries
        // OrderedDeliveryAttribute.
        [System.NonSerialized()]
        private static System.Guid[] _convoySetIds;

        // Public, static and readonly, so it can be assigned only while the type is being
        // initialized and reads the same for every caller afterwards. ServiceAttribute on the
        // class gives eInternal access together with eLongRunning, and the model marks the service
        // as internal and not invokable (IsInvokable False).
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;

        // Static readonly flag, which, like __access, can be set only during type initialization.
        // In the model this service is not invokable and starts only by activation on Port_Direct.
        // The service itself starts SubmitInvoice through its Exec shape StartOrchestration_1,
        // passing msgInvoice as an In parameter.
        public static readonly bool __execable;

        // The only port of the service, held as an instance field of PortType_Direct. It
        // implements the port type rather than using one, is directly bound (the model names the
        // MessageBox as the binding type) and is marked for ordered delivery. Both operations are
        // one-way: Operation_1 takes a schStartAppPool message named Start, and Operation_2 takes
        // a schInvoice message named GetMessages. ServicePortsAttribute, the subscriptions and
        // both receives refer to this port by the string "Port_Direct", so a rename has to change
        // all of them.
        [Microsoft.XLANGs.BaseTypes.DirectBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("Port_Direct")]
        [Microsoft.XLANGs.BaseTypes.OrderedDeliveryAttribute()]
        internal PortType_Direct Port_Direct;
        
        // Static field typed as the AppPool property. It is the single property in both the
        // activation predicate and ApplicationPoolType. In the ConstructMessage step the model
        // copies this property from msgStartAppPool into the AppPoolSet field of
        // msgStartAppPoolWorking. The value that selected the instance, for example
        // "ApplicationPool1", therefore travels in the message that both CallRules shapes pass to
        // the policy.
        private static BizTalk.Samples.Schema.AppPool _prop_BizTalk_Samples_Schema_AppPool;
        
        // Static predicate groups for activation predicate 0. The attribute holds a single term:
        // AppPool Equals "ApplicationPool1", with one true flag, and the model shows it with
        // Grouping AND. A start message whose AppPool is "ApplicationPool2", for example, does not
        // satisfy the term and so starts no instance of this service.
        [System.NonSerialized()]
        private static Microsoft.XLANGs.Core.PredicateGroup[] _predicates0;

        // One of three per-instance timeout ids. The model has three Delay shapes, all named Hold.
        // In the invoice loop, "Can I Start A New Instance?" tests intWMIResults. A result of 1
        // receives one invoice and passes it to SubmitInvoice with no pause, so the loop at once
        // copies the Master values again and queries again. A result of -1 suspends the instance
        // with a message about the suspended limit. Any other value, such as 0, waits new
        // TimeSpan(0,0,0,intHoldTimeSec), whose four arguments are days, hours, minutes and
        // seconds, so 30 gives a 30-second pause.
        private System.Guid __timeout0__;
        // Second timeout id. Like the others, it is an instance field of a Serializable class
        // without NonSerialized, so it is kept with the instance state. In the Exception branch
        // (result -2), intExceptionCount rises by one, and only a count above 5 suspends; a lower
        // count waits intHoldTimeSec seconds. The count is set to 0 after the first policy load
        // and is not reset later in the model. The first five -2 results, even across many loop
        // passes, only pause, and the sixth brings the count to 6 and suspends.
        private System.Guid __timeout1__;
        // Third timeout id. The settings loop runs an atomic, serializable CallRules on
        // msgStartAppPoolWorking, then copies the results into the Master variables in a
        // synchronized scope. The invoice loop reads them back into its own variables in another
        // synchronized scope, so it never sees a half-updated set. For example, if
        // RunningInstances changes from 2 to 4, the next pass of the invoice loop uses 4. Each
        // refresh ends with new TimeSpan(0,0,intCacheRefreshMin,0), whose three arguments are
        // hours, minutes and seconds, so 5 means five minutes between refreshes.
        private System.Guid __timeout2__;

        // Public static PortInfo array shared by all instances. ServicePortsAttribute declares
        // exactly one port for the service, Port_Direct, with the flags ePort | eImplements and
        // PortType_Direct as its type.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;

        // Public static Location array, one set for the whole type. The tracking entries in
        // _symInfo are keyed by ShapeID and include Transaction_2, Transaction_3 and four scopes
        // named ??__scope0 to ??__scope3.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        // Public static EventData array, shared like __eventLocations. Being static, it is never
        // part of the saved state of any one instance.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        // First of eleven public static int arrays, __progressLocation0 to __progressLocation10,
        // which all have the same type.
        public static int[] __progressLocation0;
        public static int[] __progressLocation1;
        public static int[] __progressLocation2;
        public static int[] __progressLocation3;
        public static int[] __progressLocation4;
        public static int[] __progressLocation5;
        public static int[] __progressLocation6;
        public static int[] __progressLocation7;
        public static int[] __progressLocation8;
        public static int[] __progressLocation9;
        public static int[] __progressLocation10;
        // Jagged array whose element type, int[], matches __progressLocation0 to
        // __progressLocation10, so it can hold those eleven arrays and reach them by index.
        public static int[][] __progressLocations;

        // Static, NonSerialized cache of CachedObject entries shared by every instance. As a
        // static field it is never saved with an instance, unlike the three __timeout fields and
        // Port_Direct.
        [System.NonSerialized()]
        private static  Microsoft.XLANGs.Core.CachedObject[] _locations;
        
    }
}
