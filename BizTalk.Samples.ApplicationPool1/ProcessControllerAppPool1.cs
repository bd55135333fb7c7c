/*
 * Publishes the static and per-instance tables that the XLANG/BizTalk runtime reads to host the
 * partial orchestration class ProcessControllerAppPool1. A static constructor fills the shared
 * tables once per type: the service id, the correlation type, the subscription predicate group,
 * the single port with the two operations from PortType_Direct, the event locations, the progress
 * maps and the cached objects, and it then passes the id to CacheStaticState. Each instance
 * constructor runs its base constructor and then ConstructorHelper, which wires eleven segment
 * delegates, the root context and the state-manager slots before calling FinalConstruct. The
 * override properties return those static fields directly, while the static *Information and
 * *Types properties build fresh arrays or a hashtable from them on every call.
 */
using System;
using System.Collections;
using System.Reflection;
using BizTalk.Samples.Schema;


namespace BizTalk.Samples.ApplicationPool1 {

    internal sealed partial class ProcessControllerAppPool1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {

        /// <summary>
        /// The method body is empty, so the CallCompensationAttribute above is its only content;
        /// the attribute is built from the raw value 1 and two empty string arrays.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute((Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo)1, new string[] { }, new string[] { })]
        public static void __bodyProxy() {
        }

        /// <summary>
        /// Returns the static _serviceId that the static constructor hashes from the type, so the
        /// value is the same for every instance and can be read before any instance exists.
        /// </summary>
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        /// <summary>
        /// Forwards to the static UUID, so an instance lookup and a type-level lookup give the same
        /// Guid.
        /// </summary>
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }

        /// <summary>
        /// The getter hands back the stored array reference itself and the setter keeps whatever
        /// array it is given, with no copy in either direction.
        /// </summary>
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        /// <summary>
        /// A constant true; it goes with the first entry of StaticSubscriptionsInformation, which
        /// is the only subscription carrying a predicate group and a true flag.
        /// </summary>
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        /// <summary>
        /// C# runs this once per type before first use, and the steps depend on their order:
        /// _portInfo reads PortType_Direct's static operations, the Static* properties read
        /// _portInfo and _correlationTypes, and CacheStaticState comes last, after every table is
        /// assigned.
        /// </summary>
        static ProcessControllerAppPool1() {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            __execable = false;
            // The id is derived from the type itself rather than from an instance, which is why
            // UUID can be static.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(ProcessControllerAppPool1));
            // Holds exactly one correlation type; StaticConvoySetInformation reads it back as
            // index 0.
            _correlationTypes = new Microsoft.XLANGs.Core.CorrelationType[] { new ApplicationPoolType() };
            _prop_BizTalk_Samples_Schema_AppPool = new BizTalk.Samples.Schema.AppPool();
            // Holds one predicate group, the one the first subscription in
            // StaticSubscriptionsInformation passes along.
            _predicates0 = new Microsoft.XLANGs.Core.PredicateGroup[] { new ProcessControllerAppPool1.PredicateSet0_0() };
            // Declares a single port. Operation_1 sits at index 0 and Operation_2 at index 1, the
            // indexes StaticSubscriptionsInformation uses. The field is looked up by the string
            // "Port_Direct" among instance non-public fields, and GetField returns null when no
            // such field exists. The same string goes into HashPort, so the field name and both
            // strings must change together.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(
                    new Microsoft.XLANGs.Core.OperationInfo[] { PortType_Direct.Operation_1, PortType_Direct.Operation_2 },
                    typeof(ProcessControllerAppPool1).GetField("Port_Direct", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                    Microsoft.XLANGs.BaseTypes.Polarity.implements,
                    false,
                    Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(ProcessControllerAppPool1), "Port_Direct"),
                    null)
            };
            // Seventy-three entries, and each one's first argument equals its array position (0 to
            // 72), so an id and an index are the same number. Most id strings occur twice, first
            // with true and later with false, and such a pair can enclose other entries; for
            // example, the pair at 56 and 72 surrounds 57 through 71.
            __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "dcdaf3b4-91a7-44c2-a311-41a0ce7ae72d", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "dcdaf3b4-91a7-44c2-a311-41a0ce7ae72d", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "1ffb2ef6-0364-4573-b3ab-4987134cd007", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "1ffb2ef6-0364-4573-b3ab-4987134cd007", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "a6c882be-7686-412e-a3d1-78c4d21dacfc", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "00000000-0000-0000-0000-000000000000", 2, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "c3648310-0081-4259-9e4e-38701004e763", 2, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "00000000-0000-0000-0000-000000000000", 3, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "00000000-0000-0000-0000-000000000000", 3, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "c3648310-0081-4259-9e4e-38701004e763", 2, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "7668ee6c-b3f3-464c-a772-7d9adf7d2d39", 2, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "7668ee6c-b3f3-464c-a772-7d9adf7d2d39", 2, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "00000000-0000-0000-0000-000000000000", 2, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "6b2f2632-7f57-40bb-b32a-549c245248ed", 4, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "6b2f2632-7f57-40bb-b32a-549c245248ed", 4, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "f7b1aa37-595a-4416-bb43-b4a4a07cfc2c", 4, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "a6c882be-7686-412e-a3d1-78c4d21dacfc", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "79e35a29-be02-4d7a-b1dd-25b43ff71c8b", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(20, "79e35a29-be02-4d7a-b1dd-25b43ff71c8b", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(21, "d82ddfc6-8a12-4685-886e-ffa50be934e5", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(22, "dcddf0e6-6d4e-4401-8750-66586887f136", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(23, "d82ddfc6-8a12-4685-886e-ffa50be934e5", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(24, "6b4a34c7-c9ad-4224-8baa-6b159c2df95e", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(25, "6b4a34c7-c9ad-4224-8baa-6b159c2df95e", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(26, "1be64edc-5f92-4605-a3f8-bc9aec32da3f", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(27, "86b8e94d-6656-4505-99f5-b4fc900ee258", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(28, "00000000-0000-0000-0000-000000000000", 6, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(29, "f97ce927-7b04-41a1-b097-ef67444d6fce", 6, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(30, "f97ce927-7b04-41a1-b097-ef67444d6fce", 6, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(31, "00000000-0000-0000-0000-000000000000", 6, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(32, "86b8e94d-6656-4505-99f5-b4fc900ee258", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(33, "e5a47182-9d19-484b-afe2-fcad25b73bcd", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(34, "e5a47182-9d19-484b-afe2-fcad25b73bcd", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(35, "b5e43ff9-6d30-43de-b415-daffd1cb409e", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(36, "35985b5d-ef1e-4650-9715-e02cbfb127ac", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(37, "35985b5d-ef1e-4650-9715-e02cbfb127ac", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(38, "b7172114-75d4-48e2-91f4-622de2675088", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(39, "b7172114-75d4-48e2-91f4-622de2675088", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(40, "00000000-0000-0000-0000-000000000000", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(41, "d2fc1638-aa8f-4d26-b71e-1b3179849478", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(42, "d2fc1638-aa8f-4d26-b71e-1b3179849478", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(43, "34583052-6e22-4453-88c7-1a0cfd3990e0", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(44, "34583052-6e22-4453-88c7-1a0cfd3990e0", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(45, "556e7f48-3d43-446a-a9fb-1d20a61bc983", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(46, "68fb261e-05b3-4fe0-ab84-6c5a3aea6ead", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(47, "68fb261e-05b3-4fe0-ab84-6c5a3aea6ead", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(48, "4f1aaca2-6e6a-402d-9dac-226841a4fc66", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(49, "4f1aaca2-6e6a-402d-9dac-226841a4fc66", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(50, "556e7f48-3d43-446a-a9fb-1d20a61bc983", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(51, "11eb4035-29f8-4582-bdfd-a0cb5312993b", 5, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(52, "11eb4035-29f8-4582-bdfd-a0cb5312993b", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(53, "00000000-0000-0000-0000-000000000000", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(54, "b5e43ff9-6d30-43de-b415-daffd1cb409e", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(55, "1be64edc-5f92-4605-a3f8-bc9aec32da3f", 5, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(56, "786af170-3743-49bf-8b9f-dcf3bffc37f6", 7, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(57, "309593b3-f082-465c-bbab-298fef75bf7f", 7, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(58, "00000000-0000-0000-0000-000000000000", 8, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(59, "6f4b36fb-7f3a-46f8-84f6-bfd87ebfcc1a", 8, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(60, "00000000-0000-0000-0000-000000000000", 9, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(61, "00000000-0000-0000-0000-000000000000", 9, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(62, "6f4b36fb-7f3a-46f8-84f6-bfd87ebfcc1a", 8, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(63, "309593b3-f082-465c-bbab-298fef75bf7f", 7, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(64, "bf425d57-8aa0-4cde-b951-ff31d4430147", 7, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(65, "00000000-0000-0000-0000-000000000000", 10, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(66, "f2c79b8d-57dc-4d42-9d14-cc25e1126a58", 10, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(67, "f2c79b8d-57dc-4d42-9d14-cc25e1126a58", 10, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(68, "00000000-0000-0000-0000-000000000000", 10, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(69, "bf425d57-8aa0-4cde-b951-ff31d4430147", 7, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(70, "46ae0359-575c-4129-90ec-4d72923447e2", 7, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(71, "46ae0359-575c-4129-90ec-4d72923447e2", 7, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(72, "786af170-3743-49bf-8b9f-dcf3bffc37f6", 7, false)
            };
            // Twenty-five event descriptors; each one's Operation value is cast straight from an
            // integer, so the order and the values must be kept exactly as written.
            __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[] {
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)5),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)262145),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)1048577),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)16777217),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)16777218),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)524289),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)524290),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)9),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)10),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)134217729),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)129),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)130),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)17),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)285212673),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)65),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)65537),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)65538),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)67108865),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)67108866),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)268435457),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)268435458),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)66),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)285212674),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)18),
                new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)6)
            };
            // There are eleven progress arrays, the same count as the eleven segments in
            // ConstructorHelper. Every value lies within 0 to 72, the ids of __eventLocations; for
            // example, __progressLocation5 starts with 26 and ends with 25.
            __progressLocation0 = new int[] { 0, 0, 0, 3, 3 };
            __progressLocation1 = new int[] { 0, 0, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2, 4, 4, 5, 6, 6, 6, 18, 19, 19, 20, 20, 21, 21, 22, 22, 23, 24, 25, 25, 3, 3, 3, 3 };
            __progressLocation2 = new int[] { 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 11, 12, 12, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13 };
            // An array of fifteen default zero entries, with no explicit values;
            // __progressLocation9 below is built the same way.
            __progressLocation3 = new int[15];
            __progressLocation4 = new int[] { 15, 15, 17, 17, 16, 16 };
            __progressLocation5 = new int[] { 26, 26, 26, 27, 27, 27, 32, 33, 33, 34, 35, 35, 36, 36, 37, 38, 38, 39, 39, 35, 35, 35, 41, 41, 42, 42, 42, 42, 43, 43, 44, 45, 45, 46, 46, 47, 45, 48, 48, 48, 48, 49, 50, 50, 51, 51, 51, 51, 52, 52, 52, 54, 55, 55, 55, 25 };
            __progressLocation6 = new int[] { 29, 29, 29, 29, 29, 29, 29, 29, 29, 29, 29, 29, 29, 30, 30, 30, 30, 30, 30, 30, 30 };
            __progressLocation7 = new int[] { 56, 56, 56, 57, 57, 57, 63, 64, 64, 64, 69, 70, 70, 70, 70, 71, 72, 72, 72, 25 };
            __progressLocation8 = new int[] { 59, 59, 59, 59, 59, 62, 62, 62, 62 };
            __progressLocation9 = new int[15];
            __progressLocation10 = new int[] { 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 67, 67, 67, 67, 67, 67, 67, 67, 67 };
            // Position k holds __progressLocationk for k from 0 to 10, so moving an entry changes
            // what ProgressLocations returns for that index.
            __progressLocations = new int[][] {
                __progressLocation0,
                __progressLocation1,
                __progressLocation2,
                __progressLocation3,
                __progressLocation4,
                __progressLocation5,
                __progressLocation6,
                __progressLocation7,
                __progressLocation8,
                __progressLocation9,
                __progressLocation10
            };
            // Four CachedObject wrappers, each built from a fixed Guid literal.
            _locations = new Microsoft.XLANGs.Core.CachedObject[] {
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{5070E49F-A372-4818-B330-53C31E05ED88}")),
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{819F5EA1-97E2-460E-8338-F78E2576F972}")),
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{FFC5DA52-4BEF-4237-9A72-54578C2116A9}")),
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{5E64060D-B312-4B3A-88B0-81C9C67C8799}"))
            };
            // Runs only after every static field above is assigned, and receives the _serviceId
            // computed earlier in this constructor.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }

        /// <summary>
        /// Both instance constructors share this helper, and C# runs it only after the base
        /// constructor has finished. It builds the per-instance segment table and the state
        /// managers, then calls FinalConstruct last.
        /// </summary>
        private void ConstructorHelper() {
            // Each delegate is bound to this instance, so a segment runs against this object's own
            // fields. The last argument equals the entry's position, 0 to 10, and segment0 is the
            // only entry whose second argument is 0 instead of 1.
            _segments = new Microsoft.XLANGs.Core.Segment[] {
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment2), 1, 2, 2),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment3), 1, 3, 3),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment4), 1, 2, 4),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment5), 1, 1, 5),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment6), 1, 4, 6),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment7), 1, 1, 7),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment8), 1, 5, 8),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment9), 1, 6, 9),
                new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment10), 1, 7, 10)
            };
            _Locks = 15;
            // The root context receives this instance and is also stored in slot 0 of _stateMgrs
            // on the next lines.
            _rootContext = new __ProcessControllerAppPool1_root_0(this);
            // Eight slots are allocated, but only slot 0 is filled here; slots 1 to 7 are still
            // null when FinalConstruct runs.
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[8];
            _stateMgrs[0] = _rootContext;
            // Called only once the segments, _Locks, the root context and _stateMgrs[0] are all in
            // place.
            FinalConstruct();
        }

        /// <summary>
        /// A per-instance flag that starts false; it is separate from the static __execable set in
        /// the static constructor.
        /// </summary>
        internal bool IsExeced = false;

        /// <summary>
        /// Builds an instance from a session and an event tracker, passing the class name as a
        /// string to the base class.
        /// </summary>
        public ProcessControllerAppPool1(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker)
            : base(instanceId, session, "ProcessControllerAppPool1", tracker) {
            ConstructorHelper();
        }

        /// <summary>
        /// Builds an instance tied to a parent BTXService and a call index. Apart from the base
        /// constructor it receives, it is set up exactly like the session-based one.
        /// </summary>
        public ProcessControllerAppPool1(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent)
            : base(callIndex, instanceId, parent, "ProcessControllerAppPool1") {
            ConstructorHelper();
        }

        /// <summary>
        /// Every caller receives the same static array that the static constructor created.
        /// </summary>
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        /// <summary>
        /// Unlike most tables here, this array is per instance; the property stores and returns the
        /// reference without copying it.
        /// </summary>
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }

        /// <summary>
        /// Builds new arrays on every call, wrapping the single correlation type at
        /// _correlationTypes[0] in one CorrelationType array inside an object array.
        /// </summary>
        public static object[] StaticConvoySetInformation {
            get {
                return new object[] {
                    new Microsoft.XLANGs.Core.CorrelationType[] { _correlationTypes[0] }
                };
            }
        }

        /// <summary>
        /// Returns the shared static _portInfo, whose single port was built in the static
        /// constructor.
        /// </summary>
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }

        /// <summary>
        /// Builds a new Hashtable on every call, keyed by each PortInfo's Name. It holds one entry
        /// because _portInfo has one element, and a second port would need its own line here.
        /// </summary>
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable ports = new System.Collections.Hashtable();
                ports[_portInfo[0].Name] = _portInfo[0];
                return ports;
            }
        }

        /// <summary>
        /// Both this property and CalledServicesTypes return a new empty array on each call.
        /// </summary>
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[] { };
            }
        }

        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[] { };
            }
        }

        /// <summary>
        /// SubmitInvoice is the only type listed, and a new array is built on each call.
        /// </summary>
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[] { typeof(SubmitInvoice) };
            }
        }

        /// <summary>
        /// Each call builds two entries. The first has index 0 (Operation_1), the predicate group
        /// _predicates0 and the flag true. The second has index 1 (Operation_2), null for
        /// predicates and the flag false. Reordering the operations in _portInfo changes which
        /// operation each index names.
        /// </summary>
        public static object[] StaticSubscriptionsInformation {
            get {
                return new object[] {
                    new object[] { _portInfo[0], 0, _predicates0, 0, true },
                    new object[] { _portInfo[0], 1, null, 0, false }
                };
            }
        }

        /// <summary>
        /// Returns the shared static location table; entry n has id n.
        /// </summary>
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }

        /// <summary>
        /// Returns the static jagged array, where index k gives __progressLocationk.
        /// </summary>
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
    }

}
