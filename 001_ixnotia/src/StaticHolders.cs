/// <summary>
/// Declares a set of internal sealed classes whose only members are static fields typed as the
/// declaring class itself, so each class serves only as a named holder for references to its own
/// instances. No class declares a constructor or instance member, so the compiler supplies a public
/// parameterless constructor and instances carry no data. Every field starts as null and stays null
/// until code in the same assembly assigns it. No field is readonly, so a later assignment can
/// replace it. Fields are read and written directly, with no lock or lazy initialization around
/// them.
/// </summary>
internal sealed class RecordAdapter
{
    /// <summary>
    /// Like every field here, this has no initializer, so it reads as null until some code in the
    /// assembly stores a RecordAdapter in it; because the class has no instance fields, two stored
    /// instances differ only by reference identity.
    /// </summary>
    internal static RecordAdapter DefineAttribute;
}

internal sealed class RecordConsumer
{
    /// <summary>
    /// Being static, PrintAdapter holds one value shared by every reader of RecordConsumer, not one
    /// value per instance.
    /// </summary>
    internal static RecordConsumer PrintAdapter;
}

internal sealed class RecordStub
{
    /// <summary>
    /// InvokeError and StopError are separate slots: assigning one leaves the other unchanged, and
    /// both may refer to the same RecordStub, in which case reference equality reports them equal.
    /// </summary>
    internal static RecordStub InvokeError;
    internal static RecordStub StopError;
}

internal sealed class RefAdapter
{
    internal static RefAdapter ResetContainer;
}

internal sealed class RefConsumer
{
    /// <summary>
    /// IncludeAdapter, LoginCustomer and ManageCustomer do not share storage; each is written and
    /// read on its own.
    /// </summary>
    internal static RefConsumer IncludeAdapter;
    internal static RefConsumer LoginCustomer;
    internal static RefConsumer ManageCustomer;
}

internal sealed class RegAdapter
{
    internal static RegAdapter RateStub;
}

internal sealed class RegConsumer
{
    /// <summary>
    /// FindConsumer and SetAdapter are not readonly, so code in the assembly may replace either at
    /// any time, and later readers see the new reference.
    /// </summary>
    internal static RegConsumer FindConsumer;
    internal static RegConsumer SetAdapter;
}

internal sealed class RegStub
{
    internal static RegStub CalculateContainer;
}

internal sealed class RegistryAdapter
{
    /// <summary>
    /// Because RegistryAdapter is sealed, a non-null reference stored in ComputeCustomer or its
    /// three sibling slots is exactly a RegistryAdapter, never a derived type.
    /// </summary>
    internal static RegistryAdapter ComputeCustomer;
    internal static RegistryAdapter DeleteCustomer;
    internal static RegistryAdapter SortCustomer;
    internal static RegistryAdapter InterruptCustomer;
}

internal sealed class RegistryConsumer
{
    internal static RegistryConsumer ForgotConsumer;
}

internal sealed class RegistryStub
{
    internal static RegistryStub CallRule;
}

internal sealed class ReponseAdapter
{
    internal static ReponseAdapter AddAttribute;
}

internal sealed class ReponseConsumer
{
    internal static ReponseConsumer UpdateAdapter;
}

internal sealed class RepositoryAdapter
{
    internal static RepositoryAdapter VerifyContainer;
}

internal sealed class RepositoryConsumer
{
    internal static RepositoryConsumer DeleteAdapter;
    internal static RepositoryConsumer ValidateStub;
}

internal sealed class RequestAdapter
{
    internal static RequestAdapter ViewContainer;
}

internal sealed class RequestConsumer
{
    internal static RequestConsumer AddAdapter;
    internal static RequestConsumer StopStub;
}

internal sealed class ResolverAdapter
{
    internal static ResolverAdapter PostCustomer;
}

internal sealed class ResolverConsumer
{
    internal static ResolverConsumer CollectConsumer;
}

internal sealed class ResolverStub
{
    internal static ResolverStub PrepareRule;
}

internal sealed class RoleAdapter
{
    /// <summary>
    /// RoleAdapter has nine static slots, more than any other class in this file; none has an
    /// initializer, so their declaration order has no effect on their values.
    /// </summary>
    internal static RoleAdapter ListAttribute;
    internal static RoleAdapter GetContainer;
    internal static RoleAdapter AddContainer;
    internal static RoleAdapter ConcatContainer;
    internal static RoleAdapter IncludeContainer;
    internal static RoleAdapter RegisterContainer;
    internal static RoleAdapter RevertContainer;
    internal static RoleAdapter FindRule;
    internal static RoleAdapter CountRule;
}

internal sealed class RoleConsumer
{
    internal static RoleConsumer FillAdapter;
}

internal sealed class RuleAdapter
{
    internal static RuleAdapter MoveStub;
    internal static RuleAdapter DefineStub;
}

internal sealed class RuleConsumer
{
    internal static RuleConsumer DestroyComparator;
}

internal sealed class RuleStub
{
    internal static RuleStub PushContainer;
}

internal sealed class RulesAdapter
{
    internal static RulesAdapter CalculateAttribute;
}

internal sealed class RulesConsumer
{
    internal static RulesConsumer FlushAdapter;
    internal static RulesConsumer StopContainer;
}

internal sealed class SchemaAdapter
{
    internal static SchemaAdapter NewAttribute;
}

internal sealed class SchemaConsumer
{
    /// <summary>
    /// Static field access goes straight to the type's storage, so SchemaConsumer.RegisterConsumer
    /// can be read without creating a SchemaConsumer first.
    /// </summary>
    internal static SchemaConsumer RegisterConsumer;
    internal static SchemaConsumer LoginAttribute;
}

internal sealed class SchemaStub
{
    internal static SchemaStub AwakeError;
}

internal sealed class SerializerAdapter
{
    internal static SerializerAdapter InvokeAttribute;
}

internal sealed class SerializerConsumer
{
    internal static SerializerConsumer RateConsumer;
    internal static SerializerConsumer RemoveRule;
}

internal sealed class SerializerStub
{
    internal static SerializerStub VerifyError;
}

internal sealed class ServerAdapter
{
    internal static ServerAdapter EnableAttribute;
}

internal sealed class ServerStub
{
    internal static ServerStub InstantiateError;
}

internal sealed class ServiceAdapter
{
    internal static ServiceAdapter ConnectCustomer;
}

internal sealed class ServiceConsumer
{
    /// <summary>
    /// ChangeConsumer, StopCustomer and PublishContainer are plain fields with no coordination
    /// between writers; each single reference write is atomic in .NET, so a reader sees one of the
    /// written values, never a torn one.
    /// </summary>
    internal static ServiceConsumer ChangeConsumer;
    internal static ServiceConsumer StopCustomer;
    internal static ServiceConsumer PublishContainer;
}

internal sealed class ServiceStub
{
    internal static ServiceStub ManageRule;
}

internal sealed class SetterAdapter
{
    internal static SetterAdapter FillAttribute;
}

internal sealed class SetterConsumer
{
    internal static SetterConsumer CalcAdapter;
}

internal sealed class SingletonAdapter
{
    internal static SingletonAdapter CalculateCustomer;
}

internal sealed class SingletonConsumer
{
    internal static SingletonConsumer CallConsumer;
    internal static SingletonConsumer SetupCustomer;
}

internal sealed class SingletonStub
{
    internal static SingletonStub RateRule;
}

internal sealed class SpecificationAdapter
{
    internal static SpecificationAdapter RemoveAttribute;
}

internal sealed class SpecificationConsumer
{
    internal static SpecificationConsumer PushAdapter;
    internal static SpecificationConsumer TestAdapter;
}

internal sealed class StateAdapter
{
    internal static StateAdapter CancelCustomer;
}

internal sealed class StateConsumer
{
    /// <summary>
    /// StateConsumer carries six slots, from CompareConsumer to LoginRule; any of them still null
    /// will throw NullReferenceException if dereferenced.
    /// </summary>
    internal static StateConsumer CompareConsumer;
    internal static StateConsumer InsertConsumer;
    internal static StateConsumer InitConsumer;
    internal static StateConsumer CreateConsumer;
    internal static StateConsumer ChangeRule;
    internal static StateConsumer LoginRule;
}

internal sealed class StateStub
{
    internal static StateStub ListRule;
}

internal sealed class StatusAdapter
{
    internal static StatusAdapter PushAttribute;
}

internal sealed class StatusConsumer
{
    internal static StatusConsumer CloneAdapter;
}

internal sealed class StatusStub
{
    internal static StatusStub VisitError;
}

internal sealed class StrategyAdapter
{
    /// <summary>
    /// ConcatStub, MapCustomer and DeleteRule may hold one shared StrategyAdapter or three distinct
    /// ones; nothing in the class ties them together.
    /// </summary>
    internal static StrategyAdapter ConcatStub;
    internal static StrategyAdapter MapCustomer;
    internal static StrategyAdapter DeleteRule;
}

internal sealed class StrategyConsumer
{
    internal static StrategyConsumer PrintConsumer;
}

internal sealed class StrategyStub
{
    internal static StrategyStub WriteRule;
}

internal sealed class StructAdapter
{
    internal static StructAdapter ChangeStub;
}

internal sealed class StructConsumer
{
    /// <summary>
    /// The three StructConsumer slots are read and written directly, with no property or lazy
    /// initialization wrapping them.
    /// </summary>
    internal static StructConsumer ReflectComparator;
    internal static StructConsumer PopConsumer;
    internal static StructConsumer LogoutContainer;
}

internal sealed class StructStub
{
    internal static StructStub SelectContainer;
}

internal sealed class StubAdapter
{
    internal static StubAdapter ConnectStub;
}

internal sealed class StubConsumer
{
    internal static StubConsumer RestartComparator;
}

internal sealed class StubStub
{
    internal static StubStub MoveContainer;
}

internal sealed class SystemAdapter
{
    /// <summary>
    /// SystemAdapter declares no constructor, so the compiler's public parameterless one is how an
    /// instance for RegisterStub or ConcatCustomer would be created.
    /// </summary>
    internal static SystemAdapter RegisterStub;
    internal static SystemAdapter ConcatCustomer;
}

internal sealed class SystemConsumer
{
    internal static SystemConsumer PostConsumer;
}

internal sealed class SystemStub
{
    internal static SystemStub ResolveRule;
}

internal sealed class TagAdapter
{
    internal static TagAdapter CalcAttribute;
}

internal sealed class TagConsumer
{
    internal static TagConsumer ConcatConsumer;
}

internal sealed class TagStub
{
    internal static TagStub ResolveError;
}

internal sealed class TaskAdapter
{
    /// <summary>
    /// ResolveContainer and ConnectContainer live on TaskAdapter itself, so all code in the
    /// assembly shares the same two values.
    /// </summary>
    internal static TaskAdapter ResolveContainer;
    internal static TaskAdapter ConnectContainer;
}

internal sealed class TaskConsumer
{
    internal static TaskConsumer MapAdapter;
    internal static TaskConsumer CreateAttribute;
}

internal sealed class TemplateAdapter
{
    internal static TemplateAdapter CheckStub;
}

internal sealed class TemplateConsumer
{
    internal static TemplateConsumer ConcatComparator;
}

internal sealed class TemplateStub
{
    internal static TemplateStub ListContainer;
}

internal sealed class TestsAdapter
{
    internal static TestsAdapter ManageAttribute;
}

internal sealed class TestsConsumer
{
    internal static TestsConsumer InvokeAdapter;
}

internal sealed class TestsStub
{
    internal static TestsStub ReadError;
}

internal sealed class ThreadAdapter
{
    internal static ThreadAdapter NewCustomer;
}

internal sealed class ThreadConsumer
{
    internal static ThreadConsumer AssetConsumer;
}

internal sealed class ThreadStub
{
    internal static ThreadStub DisableRule;
}

internal sealed class TokenAdapter
{
    internal static TokenAdapter ForgotAttribute;
}

internal sealed class TokenConsumer
{
    internal static TokenConsumer MoveAdapter;
    internal static TokenConsumer QueryAdapter;
}

internal sealed class TokenizerAdapter
{
    internal static TokenizerAdapter ReadCustomer;
}

internal sealed class TokenizerConsumer
{
    internal static TokenizerConsumer PatchConsumer;
}

internal sealed class TokenizerStub
{
    internal static TokenizerStub ExcludeRule;
}

internal sealed class UtilsAdapter
{
    internal static UtilsAdapter PopContainer;
}

internal sealed class UtilsConsumer
{
    internal static UtilsConsumer ConcatAdapter;
}

internal sealed class ValAdapter
{
    /// <summary>
    /// A stored ValAdapter has no state of its own, so the only thing that can distinguish SortStub
    /// from SetStub is whether they refer to the same object.
    /// </summary>
    internal static ValAdapter SortStub;
    internal static ValAdapter SetStub;
}

internal sealed class ValConsumer
{
    internal static ValConsumer AddComparator;
}

internal sealed class ValStub
{
    /// <summary>
    /// MapContainer and CollectError are both typed ValStub; because ValStub is sealed, neither can
    /// hold a subclass instance.
    /// </summary>
    internal static ValStub MapContainer;
    internal static ValStub CollectError;
}

internal sealed class ValueAdapter
{
    internal static ValueAdapter ViewCustomer;
}

internal sealed class ValueConsumer
{
    internal static ValueConsumer PrepareConsumer;
}

internal sealed class ValueStub
{
    internal static ValueStub NewRule;
    internal static ValueStub RunRule;
}

internal sealed class VisitorAdapter
{
    internal static VisitorAdapter SelectStub;
    internal static VisitorAdapter ExcludeStub;
}

internal sealed class VisitorConsumer
{
    internal static VisitorConsumer CreateComparator;
}

internal sealed class VisitorStub
{
    internal static VisitorStub ForgotContainer;
    internal static VisitorStub RemoveContainer;
}

internal sealed class WatcherAdapter
{
    internal static WatcherAdapter CompareStub;
}

internal sealed class WatcherConsumer
{
    internal static WatcherConsumer MapComparator;
}

internal sealed class WatcherStub
{
    internal static WatcherStub ComputeContainer;
}

internal sealed class WorkerAdapter
{
    internal static WorkerAdapter AddCustomer;
}

internal sealed class WorkerConsumer
{
    /// <summary>
    /// WorkerConsumer has five slots, DeleteConsumer through AwakeRule, each null when the type is
    /// initialized.
    /// </summary>
    internal static WorkerConsumer DeleteConsumer;
    internal static WorkerConsumer RemoveCustomer;
    internal static WorkerConsumer InsertAttribute;
    internal static WorkerConsumer AssetContainer;
    internal static WorkerConsumer AwakeRule;
}

internal sealed class WorkerStub
{
    internal static WorkerStub GetRule;
}

internal sealed class WriterAdapter
{
    internal static WriterAdapter RevertAttribute;
}

internal sealed class WriterConsumer
{
    /// <summary>
    /// PublishAdapter is the single slot of WriterConsumer and, like the rest, is internal, so only
    /// code in this assembly can read or replace it.
    /// </summary>
    internal static WriterConsumer PublishAdapter;
}
