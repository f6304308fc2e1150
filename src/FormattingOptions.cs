/// <summary>
/// Stores a flat set of formatting settings: fourteen WrappingRule values and thirty-five bools,
/// each in its own private field behind a public get/set property. Every accessor only returns or
/// overwrites its own field. No setter validates, converts or touches another setting, and no
/// member here reacts to a change. The class declares no constructor, so a new instance starts with
/// every bool false and every wrapping field at the default of WrappingRule until a setter runs.
/// Assignments can happen in any order with the same result, since no setting depends on another
/// within this class.
/// </summary>
public class FormattingOptions : OptionsBase
{
	/// <summary>
	/// Backing fields for the fourteen wrapping properties. Each is written only by its own setter,
	/// so no two properties share storage and reading one never reflects a write to another.
	/// </summary>
	private WrappingRule wrappingArgs;
	private WrappingRule wrappingParams;
	private WrappingRule wrappingIndexer;
	private WrappingRule wrappingLambda;
	private WrappingRule wrappingChain;
	private WrappingRule wrappingTernary;
	private WrappingRule wrappingAssignment;
	private WrappingRule wrappingBinary;
	private WrappingRule wrappingLinq;
	private WrappingRule wrappingSwitch;
	private WrappingRule wrappingCase;
	private WrappingRule wrappingInitializer;
	private WrappingRule wrappingSpread;
	private WrappingRule wrappingBrace;
	/// <summary>
	/// These bool flags start false on a new instance because nothing in this class assigns them
	/// before a setter does. A caller that wants any of them true must set it explicitly.
	/// </summary>
	private bool beforeMethodCallParentheses;
	private bool beforeDelegateDeclarationParentheses;
	private bool beforeMethodDeclarationParentheses;
	private bool beforeConstructorDeclarationParentheses;
	private bool ifParentheses;
	private bool whileParentheses;
	private bool forParentheses;
	private bool foreachParentheses;
	private bool catchParentheses;
	private bool switchParentheses;
	private bool lockParentheses;
	private bool usingParentheses;
	private bool spaceBeforeOpenBrace;
	private bool sizeOfParentheses;
	private bool typeOfParentheses;
	private bool spaceBeforeSemicolon;
	private bool spaceAfterCast;
	private bool newParentheses;
	private bool spaceAroundOperators;
	private bool spaceAfterColon;
	private bool spaceBeforeComma;
	private bool spaceWithinIndexer;
	private bool spaceAfterComma;
	private bool spaceWithinBraces;
	private bool spaceBeforeColon;
	private bool spaceWithinParameterList;
	/// <summary>
	/// Field order here differs from property order below. Nothing in this class depends on
	/// declaration order, so fields can be regrouped without changing how any property behaves.
	/// </summary>
	private bool newLineBeforeFinally;
	private bool newLineBeforeElse;
	private bool newLineBeforeOpenBrace;
	private bool newLineBeforeCatch;
	private bool indentLabels;
	private bool newLineInsideBraces;
	private bool indentBlock;
	private bool indentCaseContents;
	private bool indentSwitchSections;
	/// <summary>
	/// Accepts any WrappingRule value exactly as given, with no range check or fallback. The getter
	/// then returns that same value, or the type default if nothing was ever assigned.
	/// </summary>
	public WrappingRule WrappingBrace
	{
		get
		{
			return this.wrappingBrace;
		}
		set
		{
			this.wrappingBrace = value;
		}
	}

	public WrappingRule WrappingArgs
	{
		get
		{
			return this.wrappingArgs;
		}
		set
		{
			this.wrappingArgs = value;
		}
	}

	public WrappingRule WrappingParams
	{
		get
		{
			return this.wrappingParams;
		}
		set
		{
			this.wrappingParams = value;
		}
	}

	public WrappingRule WrappingIndexer
	{
		get
		{
			return this.wrappingIndexer;
		}
		set
		{
			this.wrappingIndexer = value;
		}
	}

	public WrappingRule WrappingLambda
	{
		get
		{
			return this.wrappingLambda;
		}
		set
		{
			this.wrappingLambda = value;
		}
	}

	public WrappingRule WrappingChain
	{
		get
		{
			return this.wrappingChain;
		}
		set
		{
			this.wrappingChain = value;
		}
	}

	public WrappingRule WrappingTernary
	{
		get
		{
			return this.wrappingTernary;
		}
		set
		{
			this.wrappingTernary = value;
		}
	}

	public WrappingRule WrappingAssignment
	{
		get
		{
			return this.wrappingAssignment;
		}
		set
		{
			this.wrappingAssignment = value;
		}
	}

	public WrappingRule WrappingBinary
	{
		get
		{
			return this.wrappingBinary;
		}
		set
		{
			this.wrappingBinary = value;
		}
	}

	public WrappingRule WrappingLinq
	{
		get
		{
			return this.wrappingLinq;
		}
		set
		{
			this.wrappingLinq = value;
		}
	}

	public WrappingRule WrappingSwitch
	{
		get
		{
			return this.wrappingSwitch;
		}
		set
		{
			this.wrappingSwitch = value;
		}
	}

	public WrappingRule WrappingCase
	{
		get
		{
			return this.wrappingCase;
		}
		set
		{
			this.wrappingCase = value;
		}
	}

	public WrappingRule WrappingInitializer
	{
		get
		{
			return this.wrappingInitializer;
		}
		set
		{
			this.wrappingInitializer = value;
		}
	}

	public WrappingRule WrappingSpread
	{
		get
		{
			return this.wrappingSpread;
		}
		set
		{
			this.wrappingSpread = value;
		}
	}

	/// <summary>
	/// From here on, each bool property is a plain pass-through to its field. Setting a flag true
	/// and then false returns that flag to its initial state, since no other field records the
	/// change.
	/// </summary>
	public bool SpaceBeforeSemicolon
	{
		get
		{
			return this.spaceBeforeSemicolon;
		}
		set
		{
			this.spaceBeforeSemicolon = value;
		}
	}

	public bool NewParentheses
	{
		get
		{
			return this.newParentheses;
		}
		set
		{
			this.newParentheses = value;
		}
	}

	public bool SizeOfParentheses
	{
		get
		{
			return this.sizeOfParentheses;
		}
		set
		{
			this.sizeOfParentheses = value;
		}
	}

	public bool TypeOfParentheses
	{
		get
		{
			return this.typeOfParentheses;
		}
		set
		{
			this.typeOfParentheses = value;
		}
	}

	public bool SpaceAfterCast
	{
		get
		{
			return this.spaceAfterCast;
		}
		set
		{
			this.spaceAfterCast = value;
		}
	}

	public bool BeforeConstructorDeclarationParentheses
	{
		get
		{
			return this.beforeConstructorDeclarationParentheses;
		}
		set
		{
			this.beforeConstructorDeclarationParentheses = value;
		}
	}

	public bool BeforeDelegateDeclarationParentheses
	{
		get
		{
			return this.beforeDelegateDeclarationParentheses;
		}
		set
		{
			this.beforeDelegateDeclarationParentheses = value;
		}
	}

	public bool BeforeMethodCallParentheses
	{
		get
		{
			return this.beforeMethodCallParentheses;
		}
		set
		{
			this.beforeMethodCallParentheses = value;
		}
	}

	public bool BeforeMethodDeclarationParentheses
	{
		get
		{
			return this.beforeMethodDeclarationParentheses;
		}
		set
		{
			this.beforeMethodDeclarationParentheses = value;
		}
	}

	public bool IfParentheses
	{
		get
		{
			return this.ifParentheses;
		}
		set
		{
			this.ifParentheses = value;
		}
	}

	public bool WhileParentheses
	{
		get
		{
			return this.whileParentheses;
		}
		set
		{
			this.whileParentheses = value;
		}
	}

	public bool ForeachParentheses
	{
		get
		{
			return this.foreachParentheses;
		}
		set
		{
			this.foreachParentheses = value;
		}
	}

	public bool LockParentheses
	{
		get
		{
			return this.lockParentheses;
		}
		set
		{
			this.lockParentheses = value;
		}
	}

	public bool UsingParentheses
	{
		get
		{
			return this.usingParentheses;
		}
		set
		{
			this.usingParentheses = value;
		}
	}

	public bool CatchParentheses
	{
		get
		{
			return this.catchParentheses;
		}
		set
		{
			this.catchParentheses = value;
		}
	}

	/// <summary>
	/// SpaceBeforeOpenBrace and NewLineBeforeOpenBrace are stored separately, and this class lets
	/// both be true at once. How such a pair is combined is not decided here.
	/// </summary>
	public bool SpaceBeforeOpenBrace
	{
		get
		{
			return this.spaceBeforeOpenBrace;
		}
		set
		{
			this.spaceBeforeOpenBrace = value;
		}
	}

	public bool SwitchParentheses
	{
		get
		{
			return this.switchParentheses;
		}
		set
		{
			this.switchParentheses = value;
		}
	}

	public bool ForParentheses
	{
		get
		{
			return this.forParentheses;
		}
		set
		{
			this.forParentheses = value;
		}
	}

	public bool SpaceWithinBraces
	{
		get
		{
			return this.spaceWithinBraces;
		}
		set
		{
			this.spaceWithinBraces = value;
		}
	}

	public bool SpaceAroundOperators
	{
		get
		{
			return this.spaceAroundOperators;
		}
		set
		{
			this.spaceAroundOperators = value;
		}
	}

	public bool SpaceAfterComma
	{
		get
		{
			return this.spaceAfterComma;
		}
		set
		{
			this.spaceAfterComma = value;
		}
	}

	public bool SpaceBeforeComma
	{
		get
		{
			return this.spaceBeforeComma;
		}
		set
		{
			this.spaceBeforeComma = value;
		}
	}

	public bool SpaceAfterColon
	{
		get
		{
			return this.spaceAfterColon;
		}
		set
		{
			this.spaceAfterColon = value;
		}
	}

	public bool SpaceBeforeColon
	{
		get
		{
			return this.spaceBeforeColon;
		}
		set
		{
			this.spaceBeforeColon = value;
		}
	}

	public bool SpaceWithinIndexer
	{
		get
		{
			return this.spaceWithinIndexer;
		}
		set
		{
			this.spaceWithinIndexer = value;
		}
	}

	public bool SpaceWithinParameterList
	{
		get
		{
			return this.spaceWithinParameterList;
		}
		set
		{
			this.spaceWithinParameterList = value;
		}
	}

	/// <summary>
	/// NewLineBeforeElse, NewLineBeforeCatch and NewLineBeforeFinally are three separate flags, and
	/// turning one on does not imply the others. For example, setting only NewLineBeforeCatch to
	/// true on a fresh instance leaves the other two false.
	/// </summary>
	public bool NewLineBeforeElse
	{
		get
		{
			return this.newLineBeforeElse;
		}
		set
		{
			this.newLineBeforeElse = value;
		}
	}

	public bool NewLineBeforeCatch
	{
		get
		{
			return this.newLineBeforeCatch;
		}
		set
		{
			this.newLineBeforeCatch = value;
		}
	}

	public bool NewLineBeforeFinally
	{
		get
		{
			return this.newLineBeforeFinally;
		}
		set
		{
			this.newLineBeforeFinally = value;
		}
	}

	public bool NewLineBeforeOpenBrace
	{
		get
		{
			return this.newLineBeforeOpenBrace;
		}
		set
		{
			this.newLineBeforeOpenBrace = value;
		}
	}

	public bool NewLineInsideBraces
	{
		get
		{
			return this.newLineInsideBraces;
		}
		set
		{
			this.newLineInsideBraces = value;
		}
	}

	/// <summary>
	/// IndentCaseContents and IndentSwitchSections are independent fields, so all four true/false
	/// combinations can be stored. Setting one leaves the other as it was.
	/// </summary>
	public bool IndentCaseContents
	{
		get
		{
			return this.indentCaseContents;
		}
		set
		{
			this.indentCaseContents = value;
		}
	}

	public bool IndentSwitchSections
	{
		get
		{
			return this.indentSwitchSections;
		}
		set
		{
			this.indentSwitchSections = value;
		}
	}

	public bool IndentBlock
	{
		get
		{
			return this.indentBlock;
		}
		set
		{
			this.indentBlock = value;
		}
	}

	/// <summary>
	/// Like every other property, IndentLabels reads and writes only indentLabels. Adding or
	/// removing a setting therefore touches one field and one property and affects no other member
	/// here.
	/// </summary>
	public bool IndentLabels
	{
		get
		{
			return this.indentLabels;
		}
		set
		{
			this.indentLabels = value;
		}
	}
}
