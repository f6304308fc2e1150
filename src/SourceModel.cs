using System;

/// <summary>
/// A model of an expression and its type. Resolve runs the model's visit.
/// </summary>
public class SourceModel
{
    private readonly Type type;

    public SourceModel(Type type)
    {
        this.type = type;
    }

    public virtual Type Type
    {
        get { return type; }
    }

    public SourceModel Resolve(VisitContext ec)
    {
        return Visit(ec);
    }

    protected virtual SourceModel Visit(VisitContext ec)
    {
        return this;
    }
}

/// <summary>
/// What a visit carries.
/// </summary>
public class VisitContext
{
}

/// <summary>
/// A model over a source, with the target it converts to; its type is its source's, and by
/// default it resolves to its source.
/// </summary>
public abstract class ExpressionVisitor : SourceModel
{
    protected SourceModel source;
    protected SourceModel target;

    protected ExpressionVisitor()
        : base(null)
    {
    }

    public override Type Type
    {
        get { return source.Type; }
    }

    protected override SourceModel Visit(VisitContext ec)
    {
        return source;
    }
}

/// <summary>
/// A model of a source converted to another type.
/// </summary>
public sealed class TypeConverter : SourceModel
{
    private readonly SourceModel source;

    private TypeConverter(SourceModel source, Type type)
        : base(type)
    {
        this.source = source;
    }

    public static SourceModel Create(SourceModel source, Type type)
    {
        if (source.Type == type)
            return source;
        return new TypeConverter(source, type);
    }
}
