/// <summary>
/// Plain holder with no constructor, so a new instance has Grade '\0', Width and Height 0, and
/// every text block null until set. Nothing here ties the values together. A reader must handle
/// nulls and zero sizes itself.
/// </summary>
public class PageLayout
{
    /// <summary>
    /// Gets or sets the grade.
    /// </summary>
    /// <value>The grade.</value>
    public char Grade
    {
        get
        {
            return grade;
        }

        set
        {
            // Any char is stored as given, including '\0' and lower or upper case, so code that
            // compares grades must pick its own case and range rules.
            grade = value;
        }
    }

    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    /// <value>The width.</value>
    public int Width
    {
        get
        {
            return width;
        }

        set
        {
            // No range check: zero or negative widths are kept as they are. Code that divides by
            // Width or sizes an area from it must guard against 0 itself.
            width = value;
        }
    }

    /// <summary>
    /// Gets or sets the height.
    /// </summary>
    /// <value>The height.</value>
    public int Height
    {
        get
        {
            return height;
        }

        set
        {
            // Like Width, Height is stored unchecked and may be zero or negative. Width and Height
            // are independent, so there is no aspect ratio to keep.
            height = value;
        }
    }

    /// <summary>
    /// Gets or sets the header.
    /// </summary>
    /// <value>The header.</value>
    public TextBlock Header
    {
        get
        {
            return header;
        }

        set
        {
            // Each area setter stores the reference itself. The same instance may be assigned to
            // several areas, and a later change to that block shows in all of them. Null clears
            // the area.
            header = value;
        }
    }

    /// <summary>
    /// Gets or sets the body.
    /// </summary>
    /// <value>The body.</value>
    public TextBlock Body
    {
        get
        {
            return body;
        }

        set
        {
            body = value;
        }
    }

    /// <summary>
    /// Gets or sets the footer.
    /// </summary>
    /// <value>The footer.</value>
    public TextBlock Footer
    {
        get
        {
            return footer;
        }

        set
        {
            footer = value;
        }
    }

    /// <summary>
    /// Gets or sets the left.
    /// </summary>
    /// <value>The left.</value>
    public TextBlock Left
    {
        get
        {
            return left;
        }

        set
        {
            left = value;
        }
    }

    /// <summary>
    /// Gets or sets the right.
    /// </summary>
    /// <value>The right.</value>
    public TextBlock Right
    {
        get
        {
            return right;
        }

        set
        {
            right = value;
        }
    }

    /// <summary>
    /// Gets or sets the top.
    /// </summary>
    /// <value>The top.</value>
    public TextBlock Top
    {
        get
        {
            return top;
        }

        set
        {
            top = value;
        }
    }

    /// <summary>
    /// Gets or sets the bottom.
    /// </summary>
    /// <value>The bottom.</value>
    public TextBlock Bottom
    {
        get
        {
            return bottom;
        }

        set
        {
            bottom = value;
        }
    }

    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    /// <value>The title.</value>
    public TextBlock Title
    {
        get
        {
            return title;
        }

        set
        {
            // Title, Owner, Label and Notes are held the same way as the page areas. Nothing here
            // places them on the page.
            title = value;
        }
    }

    /// <summary>
    /// Gets or sets the owner.
    /// </summary>
    /// <value>The owner.</value>
    public TextBlock Owner
    {
        get
        {
            return owner;
        }

        set
        {
            owner = value;
        }
    }

    /// <summary>
    /// Gets or sets the label.
    /// </summary>
    /// <value>The label.</value>
    public TextBlock Label
    {
        get
        {
            return label;
        }

        set
        {
            label = value;
        }
    }

    /// <summary>
    /// Gets or sets the notes.
    /// </summary>
    /// <value>The notes.</value>
    public TextBlock Notes
    {
        get
        {
            return notes;
        }

        set
        {
            notes = value;
        }
    }

    /// <summary>
    /// The grade
    /// </summary>
    private char grade;
    /// <summary>
    /// The width
    /// </summary>
    private int width;
    /// <summary>
    /// The height
    /// </summary>
    private int height;
    /// <summary>
    /// The header
    /// </summary>
    private TextBlock header;
    /// <summary>
    /// The body
    /// </summary>
    private TextBlock body;
    /// <summary>
    /// The footer
    /// </summary>
    private TextBlock footer;
    /// <summary>
    /// The left
    /// </summary>
    private TextBlock left;
    /// <summary>
    /// The right
    /// </summary>
    private TextBlock right;
    /// <summary>
    /// The top
    /// </summary>
    private TextBlock top;
    /// <summary>
    /// The bottom
    /// </summary>
    private TextBlock bottom;
    /// <summary>
    /// The title
    /// </summary>
    private TextBlock title;
    /// <summary>
    /// The owner
    /// </summary>
    private TextBlock owner;
    /// <summary>
    /// The label
    /// </summary>
    private TextBlock label;
    /// <summary>
    /// The notes
    /// </summary>
    private TextBlock notes;
}
