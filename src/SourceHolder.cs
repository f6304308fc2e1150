/// <summary>
/// Stores a given SourceModel in the source field inherited from ExpressionVisitor.
/// </summary>
internal class SourceHolder : ExpressionVisitor
{
	public void SetSource(SourceModel source){
		this.source = source;
	}
}
