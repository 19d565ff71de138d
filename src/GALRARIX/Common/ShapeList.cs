/*
 * Shows a row of lamps, each drawn as a rectangle, oval or diamond and either lit (ForeColor) or
 * unlit (UnlitColor), read and set through a 1-based indexer. The Layout event drives UpdateSize,
 * which adds or removes lamps until the list matches ShapeCount and then places them in one row.
 * The two size modes choose whether the lamps fix the control's size or the control's size fixes
 * the lamps. Each lamp sits behind the ShapeListShape wrapper: rectangles and ovals live in
 * ShapeContainer1, while diamonds are child controls of this UserControl. A click on any lamp
 * comes back up as ShapeClick with that lamp's index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.CommonInterfaces;
namespace GALRARIX.Common {
	[DesignerGenerated()]
	internal partial class ShapeList : UserControl, ISkipChildControls {
		/// <summary>
		/// The handlers are attached before InitializeComponent, so the Size and ForeColor it
		/// assigns already pass through them; with no lamps yet, those calls have nothing to
		/// update.
		/// </summary>
		public ShapeList() {
			Layout += ShapeList_Layout;
			SizeChanged += ShapeList_SizeChanged;
			PaddingChanged += ShapeList_PaddingChanged;
			ForeColorChanged += ShapeList_ForeColorChanged;
			// This call is required by the designer.
			InitializeComponent();
		}

		private IContainer components;
		internal virtual ShapeContainer ShapeContainer1 { get; set; }
		internal virtual RectangleShape shpPlaceholder { get; set; }

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Sets the starting look: ForeColor, which becomes every lamp's lit color, starts as
		/// orange, and the container holds a hidden placeholder rectangle that is not in the lamp
		/// list.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.ShapeContainer1 = new ShapeContainer();
			this.shpPlaceholder = new RectangleShape();
			this.SuspendLayout();
			//
			// ShapeContainer1
			//
			this.ShapeContainer1.Location = new Point(0, 0);
			this.ShapeContainer1.Margin = new Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpPlaceholder });
			this.ShapeContainer1.Size = new Size(126, 93);
			this.ShapeContainer1.TabIndex = 0;
			this.ShapeContainer1.TabStop = false;
			//
			// shpPlaceholder
			//
			this.shpPlaceholder.BackColor = SystemColors.Control;
			this.shpPlaceholder.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.shpPlaceholder.FillColor = Color.Red;
			this.shpPlaceholder.FillStyle = FillStyle.Solid;
			this.shpPlaceholder.Location = new Point(10, 10);
			this.shpPlaceholder.Name = "shpPlaceholder";
			this.shpPlaceholder.SelectionColor = Color.Transparent;
			this.shpPlaceholder.Size = new Size(20, 20);
			this.shpPlaceholder.Visible = false;
			//
			// ShapeList
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.ForeColor = Color.FromArgb(255, 128, 0);
			this.Name = "ShapeList";
			this.Size = new Size(126, 93);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Index is 1-based, the same numbering the indexer uses, so a handler can pass it straight
		/// back to this[Index].
		/// </summary>
		public delegate void ShapeClickEventHandler(object sender, int Index);
        ShapeClickEventHandler ShapeClickEvent;
		public event ShapeClickEventHandler ShapeClick {
			add { ShapeClickEvent += value; }
			remove { ShapeClickEvent -= value; }
		}
		public enum SizeModeEnum {
			ResizeControl = 1,
			ResizeShapes
		}
		private SizeModeEnum m_lSizeMode;
		/// <summary>
		/// On a switch to ResizeShapes, the control goes back to the size recorded at the last
		/// layout, and the lamps are then stretched to fit it.
		/// </summary>
		public SizeModeEnum SizeMode {
			get { return m_lSizeMode; }
			set {
				m_lSizeMode = value;
				if (m_lSizeMode == SizeModeEnum.ResizeShapes) {
					this.Size = m_oRequestedSize;
				}
				PerformLayout();
			}
		}
		public enum ShapeEnum {
			Rectangle = 1,
			Oval,
			Diamond
		}
		private ShapeEnum m_lShape;
		public ShapeEnum Shape {
			get { return m_lShape; }
			set {
				m_lShape = value;
				// Adding and removing diamond controls lays the control out; held back until
				// the swap is done, so the layout does not refill the list halfway through.
				SuspendLayout();
				UpdateShapeType();
				ResumeLayout();
			}
		}
		private Size m_oShapeSize;
		public Size ShapeSize {
			get { return m_oShapeSize; }
			set {
				m_oShapeSize = value;
				PerformLayout();
			}
		}
		private int m_iCornerRadiusPercent;
		/// <summary>
		/// Out-of-range values are clamped, so 150 is stored as 100 and -5 as 0, and the result is
		/// pushed to every lamp; only rectangle lamps turn it into a visible rounding.
		/// </summary>
		public int CornerRadiusPercent {
			get { return m_iCornerRadiusPercent; }
			set {
				if (value < 0)
					value = 0;
				if (value > 100)
					value = 100;
				m_iCornerRadiusPercent = value;
				UpdateShapesCornerRadiusPercent();
			}
		}
		private long m_lShapeCount;
		/// <summary>
		/// Values below 1 become 1, and there is no upper bound. The field itself starts at 0, so
		/// until this is set a layout removes every lamp.
		/// </summary>
		public long ShapeCount {
			get { return m_lShapeCount; }
			set {
				if (value < 1)
					value = 1;
				m_lShapeCount = value;
				PerformLayout();
			}
		}
		private long m_lShapeSpacingPercent;
		/// <summary>
		/// Only negatives are clamped; 50 means the gap between two lamps is half a lamp's width.
		/// </summary>
		public long ShapeSpacingPercent {
			get { return m_lShapeSpacingPercent; }
			set {
				if (value < 0)
					value = 0;
				m_lShapeSpacingPercent = value;
				PerformLayout();
			}
		}
		private Color m_oUnlitColor;
		public Color UnlitColor {
			get { return m_oUnlitColor; }
			set {
				m_oUnlitColor = value;
				UpdateShapesUnlitColor();
			}
		}

		/// <summary>
		/// Lamps are numbered from 1. Reading an index outside 1..count gives false, and writing
		/// one does nothing, so callers never get an exception for a bad index.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ShapeLit")]
		public bool this[int Index] {
			get {
                ShapeListShape oShape;
				oShape = IndexToShape(Index);
				if (oShape == null)
					return false;
				return oShape.Lit;
			}
			set {
                ShapeListShape oShape;
				oShape = IndexToShape(Index);
				if (oShape == null)
					return;
				oShape.Lit = value;
			}
		}

        #region List Logic
            #region Generic Functions
                private List<ShapeListShape> m_oShapes = new List<ShapeListShape>();
                /// <summary>
                /// Accepts 1 through the list count, so the empty list accepts nothing.
                /// </summary>
                private bool IndexValid(int Index) {
			        if (Index < 1)
				        return false;
			        if (Index > m_oShapes.Count)
				        return false;
			        return true;
                }
                /// <summary>
                /// Returns 0 for a shape that is not in m_oShapes, because IndexOf gives -1;
                /// callers treat anything below 1 as no match.
                /// </summary>
                private long ShapeToIndex(ShapeListShape TheShape)
                {
                    return m_oShapes.IndexOf(TheShape) + 1;
                }
                private ShapeListShape IndexToShape(int Index)
                {
			        if (!IndexValid(Index))
				        return null;
			        return m_oShapes[Index - 1];
                }
            #endregion

            #region Resize Handling
                /// <summary>
                /// Each layout first records the current size as the requested size, which the
                /// SizeMode setter restores later, and then rebuilds and places the lamps.
                /// </summary>
                private void ShapeList_Layout(object sender, LayoutEventArgs e)
                {
                    m_oRequestedSize = this.Size;
                    UpdateSize();
                }
	            /// <summary>
	            /// The equality check stops repeated work: setting Size raises SizeChanged, which
	            /// calls back here and now returns at once.
	            /// </summary>
	            private void UpdateControlSize()
                {
		            if (this.Size == m_oControlSize)
			            return;
		            this.Size = m_oControlSize;
	            }

                /// <summary>
                /// Brings the lamps to ShapeCount and lays them out in one row inside Padding, with
                /// ShapeSpacingPercent % of a lamp's width between two lamps. ResizeControl keeps
                /// the lamps at ShapeSize and sizes the control to them; otherwise the lamps are
                /// sized to fill the control.
                /// </summary>
                private void UpdateSize()
                {
                    // Fixing the lamp count comes first, so the sizing below and the placement
                    // loop both work from the final list.
                    UpdateShapeCount();
                    int count = m_oShapes.Count;
                    Size lamp;
                    if (m_lSizeMode == SizeModeEnum.ResizeControl)
                    {
                        lamp = m_oShapeSize;
                        // Example: 3 lamps of 20x20 at 50% spacing give Gap(20) = 10, so the row
                        // is 3*20 + 2*10 = 80 wide; with a Padding of 2 on each side the control
                        // becomes 84x24.
                        int rowWidth = count * lamp.Width + Math.Max(0, count - 1) * Gap(lamp.Width);
                        m_oControlSize = new Size(rowWidth + Padding.Horizontal, lamp.Height + Padding.Vertical);
                        UpdateControlSize();
                    }
                    else
                    {
                        // Counts the row in lamp widths, with each gap as a fraction of one.
                        // Example: 3 lamps at 50% give 3 + 2*0.5 = 4 slots, and a 126-wide client
                        // with no padding gives floor(126/4) = 31 per lamp.
                        double slots = count + Math.Max(0, count - 1) * m_lShapeSpacingPercent / 100.0;
                        // With no lamps the width is 0, which avoids dividing by zero slots.
                        // Math.Max guards against negative sizes when the padding is larger than
                        // the client area.
                        int width = count < 1 ? 0 : (int)Math.Floor((ClientSize.Width - Padding.Horizontal) / slots);
                        lamp = new Size(Math.Max(0, width), Math.Max(0, ClientSize.Height - Padding.Vertical));
                    }
                    for (int i = 0; i < count; i++)
                    {
                        // Lamps are placed left to right at a pitch of one lamp plus one gap. With
                        // width 31 and a rounded gap of 16, the x positions are 0, 47 and 94.
                        // Setting Visible here shows lamps that ShapeAdd created hidden.
                        m_oShapes[i].Bounds = new Rectangle(Padding.Left + i * (lamp.Width + Gap(lamp.Width)), Padding.Top, lamp.Width, lamp.Height);
                        m_oShapes[i].Visible = true;
                    }
                    // The container always covers the whole client area, so the coordinates of
                    // simple shapes match the control's own coordinates.
                    ShapeContainer1.Bounds = ClientRectangle;
                    // Diamonds are child controls, so the container goes behind them.
                    if (Controls.GetChildIndex(ShapeContainer1) != Controls.Count - 1)
                        ShapeContainer1.SendToBack();
                }

                private int Gap(int LampWidth)
                {
                    // The gap is rounded to the nearest pixel from the lamp width, so it grows and
                    // shrinks with the lamps in both size modes.
                    return (int)Math.Round(LampWidth * m_lShapeSpacingPercent / 100.0);
                }

                /// <summary>
                /// Scales the fixed lamp size with the form's DPI or font factor; a factor of 1.25
                /// turns 20x20 into 25x25. The lamps are then placed again at the new size.
                /// </summary>
                protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
                {
		            m_oShapeSize.Width = (int)Math.Round(m_oShapeSize.Width * factor.Width);
		            m_oShapeSize.Height = (int)Math.Round(m_oShapeSize.Height * factor.Height);
		            base.ScaleControl(factor, specified);
		            UpdateSize();
	            }
            
                /// <summary>
                /// Children are not scaled by the base class, because UpdateSize sets the bounds of
                /// the container and every diamond itself.
                /// </summary>
                protected override bool ScaleChildren {
                    get { return false; }
                }
                
                private Size m_oControlSize;
                private Size m_oRequestedSize;
                /// <summary>
                /// In ResizeControl, any outside resize is undone by setting the size back to the
                /// computed one. In ResizeShapes, a resize lays the lamps out again. A mode that
                /// matches neither case does nothing here.
                /// </summary>
                private void ShapeList_SizeChanged(object sender, EventArgs e)
                {
		            switch (m_lSizeMode)
                    {
		                case SizeModeEnum.ResizeControl:
			                UpdateControlSize();
			                break;
		                case SizeModeEnum.ResizeShapes:
			                PerformLayout();
			                break;
		            }
	            }
	            private void ShapeList_PaddingChanged(object sender, EventArgs e)
                {
		            PerformLayout();
	            }
            #endregion

            #region ShapeListShape Events
                /// <summary>
                /// Lamps raise Click with their wrapper as the sender, which is what makes the type
                /// check and the index lookup work. A shape that is not in m_oShapes, such as one
                /// in a list still being built, gives 0 and raises no event.
                /// </summary>
                private void Shape_Click(object sender, EventArgs e)
                {
                    if (!(sender is ShapeListShape))
                        return;
                    int index = (int)ShapeToIndex((ShapeListShape)sender);
                    if (index < 1)
                        return;
                    if (ShapeClickEvent != null)
                    {
                        ShapeClickEvent(this, index);
                    }
                }
	            /// <summary>
	            /// ForeColor is the lit color, so changing it recolors every lamp at once; unlit
	            /// lamps keep their look, because UpdateColor picks UnlitColor for them.
	            /// </summary>
	            private void ShapeList_ForeColorChanged(object sender, EventArgs e)
                {
		            UpdateShapesLitColor();
	            }
            #endregion

            #region ListColor Logic
                private void UpdateShapesLitColor()
                {
                    foreach (ShapeListShape shape in m_oShapes)
                    {
                        shape.LitColor = this.ForeColor;
                    }
                }
            
                private void UpdateShapesUnlitColor()
                {
                    foreach (ShapeListShape shape in m_oShapes)
                    {
                        shape.UnlitColor = m_oUnlitColor;
                    }
                }
            #endregion

            #region CornerRadius Logic
                private void UpdateShapesCornerRadiusPercent()
                {
                    foreach (ShapeListShape shape in m_oShapes)
                    {
                        shape.CornerRadiusPercent = m_iCornerRadiusPercent;
                    }
                }
            #endregion

            #region ShapeType Logic
                /// <summary>
                /// A new lamp takes the current colors and corner percent, and it starts hidden
                /// until UpdateSize gives it bounds and shows it. The list is passed by reference
                /// so that UpdateShapeType can fill a separate list. Returns null, and adds
                /// nothing, when no lamp can be made for the current Shape value.
                /// </summary>
                private ShapeListShape ShapeAdd(ref List<ShapeListShape> ShapeCollection)
                {
                    ShapeListShape NewShape = CreateNewShape();
                    if (NewShape == null)
                        return null;
                    NewShape.Visible = false;
                    NewShape.LitColor = this.ForeColor;
                    NewShape.UnlitColor = m_oUnlitColor;
                    NewShape.CornerRadiusPercent = m_iCornerRadiusPercent;
                    NewShape.Click += Shape_Click;
                    NewShape.Add();
                    ShapeCollection.Add(NewShape);
                    return NewShape;
                }
            
                /// <summary>
                /// Removes the last lamp of m_oShapes: it stops listening for its clicks, detaches
                /// it from its container, and then drops that position from the list passed in.
                /// </summary>
                private void ShapeRemove(ref List<ShapeListShape> ShapeCollection)
                {
		            if(m_oShapes.Count < 1)
			            return;
                    int Index = m_oShapes.Count - 1;
                    ShapeListShape TheShape = m_oShapes[Index];
                    TheShape.Click -= Shape_Click;
                    TheShape.Remove();
                    ShapeCollection.RemoveAt(Index);
                }
            
                private ShapeListShape CreateNewShape()
                {
                    // Rectangles and ovals are created inside ShapeContainer1, which is passed by
                    // reference and written back. Diamonds instead receive this control as their
                    // parent container.
                    switch (m_lShape)
                    {
                        case ShapeEnum.Rectangle: {
                                ShapeContainer argShapeContainer = this.ShapeContainer1;
                                ShapeListRectangleShape retRectangleShape = new ShapeListRectangleShape(ref argShapeContainer);
                                ShapeContainer1 = argShapeContainer;
                                return retRectangleShape;
                            }
                        case ShapeEnum.Oval: {
                                ShapeContainer argShapeContainer1 = this.ShapeContainer1;
                                ShapeListOvalShape retOvalShape = new ShapeListOvalShape(ref argShapeContainer1);
                                ShapeContainer1 = argShapeContainer1;
                                return retOvalShape;
                            }
                        case ShapeEnum.Diamond:
                            return new ShapeListDiamondShape(this);
                        default:
                            return null;
                    }
                }
            
                /// <summary>
                /// Grows by appending at the end and shrinks by removing from the end, so existing
                /// lamps keep their index and their lit state. If CreateNewShape yields nothing,
                /// the list simply stays short.
                /// </summary>
                private void UpdateShapeCount()
                {
                    for (long i = m_oShapes.Count + 1; i <= m_lShapeCount; i++)
                        ShapeAdd(ref m_oShapes);
                    for (long i = m_oShapes.Count; i > m_lShapeCount; i--)
                        ShapeRemove(ref m_oShapes);
                }
            
                private void UpdateShapeType()
                {
                    // Builds a full replacement list of the new kind before touching the old one.
                    // Each new lamp copies the lit state, bounds and visibility of the old lamp at
                    // the same position, so it appears in place without another layout.
                    List<ShapeListShape> oNewShapes = new List<ShapeListShape>();
                    foreach (ShapeListShape TheOldShape in m_oShapes)
                    {
                        ShapeListShape TheNewShape = ShapeAdd(ref oNewShapes);
                        TheNewShape.Lit = TheOldShape.Lit;
                        TheNewShape.Bounds = TheOldShape.Bounds;
                        TheNewShape.Visible = TheOldShape.Visible;
                    }
                    // The count is taken before the loop because each ShapeRemove call shrinks
                    // m_oShapes; the loop empties the old list from its end.
                    int LoopTo = m_oShapes.Count - 1;
                    for (int i = 0; i <= LoopTo; i++)
                        ShapeRemove(ref m_oShapes);
                    m_oShapes = oNewShapes;
                }
            #endregion

            #region Abstract ListShape
                /// <summary>
                /// Gives the control one interface over two drawing systems: PowerPacks shapes
                /// inside a ShapeContainer, and diamond child controls. It also keeps the lit/unlit
                /// color choice and the corner-radius arithmetic in one place.
                /// </summary>
                private abstract class ShapeListShape
                {
                    public delegate void ClickEventHandler(object sender, EventArgs e);
                    private ClickEventHandler ClickEvent;
                    public event ClickEventHandler Click {
                        add { ClickEvent += value; }
                        remove { ClickEvent -= value; }
                    }
                    /// <summary>
                    /// Raises Click with the wrapper itself as the sender rather than the
                    /// underlying shape or control, so that ShapeList can look the lamp up in its
                    /// list.
                    /// </summary>
                    protected void OnClick(object sender, EventArgs e)
                    {
                        if (ClickEvent != null)
                        {
                            ClickEvent(this, e);
                        }
                    }
                    #region Color
                        private Color m_oLitColor;
                        public Color LitColor {
                            get { return m_oLitColor; }
                            set {
                                m_oLitColor = value;
                                UpdateColor();
                            }
                        }
                    
                        private Color m_oUnlitColor;
                        public Color UnlitColor {
                            get { return m_oUnlitColor; }
                            set {
                                m_oUnlitColor = value;
                                UpdateColor();
                            }
                        }
                    
                        private bool m_Lit;
                        public bool Lit {
                            get { return m_Lit; }
                            set {
                                m_Lit = value;
                                UpdateColor();
                            }
                        }
                    
                        /// <summary>
                        /// Each of the LitColor, UnlitColor and Lit setters calls this, so the
                        /// color shown always follows the latest of the three.
                        /// </summary>
                        private void UpdateColor()
                        {
                            if (Lit)
                            {
                                ShapeColor = LitColor;
                            }
                            else
                            {
                                ShapeColor = UnlitColor;
                            }
                        }
                        protected abstract Color ShapeColor { get; set; }
                    #endregion

                    #region Corner Radius
                        private int m_iCornerRadiusPercent;
                        public int CornerRadiusPercent {
                            get { return m_iCornerRadiusPercent; }
                            set {
                                m_iCornerRadiusPercent = value;
                                UpdateCornerRadius();
                            }
                        }
                        /// <summary>
                        /// The radius is a percentage of half the shorter side: a 20x30 lamp at
                        /// 100% gets min(20,30) * 0.5 = 10, and at 50% it gets Math.Round(5.0) = 5.
                        /// It is based on Bounds, so it has to be recomputed after a resize.
                        /// </summary>
                        protected void UpdateCornerRadius()
                        {
                            CornerRadius = (int)Math.Round(
                                    Math.Min(Bounds.Width, Bounds.Height)
                                    * (m_iCornerRadiusPercent / 100.0 / 2.0));
                        }
                        /// <summary>
                        /// By default, setting this does nothing, so lamps that do not override it
                        /// ignore CornerRadiusPercent.
                        /// </summary>
                        protected virtual int CornerRadius {
                            get { return 0; }
                            set { }
                        }
                    #endregion

                    public abstract Rectangle Bounds { get; set; }
                    public abstract bool Visible { get; set; }
                    public abstract void Add();
                    public abstract void Remove();
                }
            #endregion

            #region Simple Shapes
                private abstract class ShapeListSimpleShape : ShapeListShape
                {
                    /// <summary>
                    /// Called from the base constructor, before any constructor code of a derived
                    /// class runs; the overrides only create a shape in the container that is
                    /// passed in.
                    /// </summary>
                    protected abstract object CreateShape(ref ShapeContainer ShapeContainer);
                    
                    private ShapeContainer _m_oShapeContainer;
                    /// <summary>
                    /// The setter moves the LocationChanged handler from the old container to the
                    /// new one, so moves of the container are tracked for whichever container is
                    /// current.
                    /// </summary>
                    protected virtual ShapeContainer m_oShapeContainer {
                        get { return _m_oShapeContainer; }
                        set {
                            var value_LocationChanged = new EventHandler(m_oShapeContainer_LocationChanged);
                            if (_m_oShapeContainer != null)
                            {
                                _m_oShapeContainer.LocationChanged -= value_LocationChanged;
                            }
                            _m_oShapeContainer = value;
                            if (_m_oShapeContainer != null)
                            {
                                _m_oShapeContainer.LocationChanged += value_LocationChanged;
                            }
                        }
                    }
                    
                    private SimpleShape _m_oSimpleShape;
                    /// <summary>
                    /// Swapping the shape here moves the Click handler with it, so clicks always
                    /// come from the current shape.
                    /// </summary>
                    protected virtual SimpleShape m_oSimpleShape {
                        get { return _m_oSimpleShape; }
                        set {
                            var value_Click = new EventHandler(m_oSimpleShape_Click);
                            if (_m_oSimpleShape != null)
                            {
                                _m_oSimpleShape.Click -= value_Click;
                            }
                            _m_oSimpleShape = value;
                            if (_m_oSimpleShape != null)
                            {
                                _m_oSimpleShape.Click += value_Click;
                            }
                        }
                    }

                    public ShapeListSimpleShape(ref ShapeContainer ShapeContainer)
                    {
                        m_oShapeContainer = ShapeContainer;
                        m_oSimpleShape = (SimpleShape)CreateShape(ref ShapeContainer);
                        m_oSimpleShape.FillStyle = FillStyle.Solid;
                        m_oSimpleShape.BackStyle = BackStyle.Transparent;
                        m_oSimpleShape.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                        m_oSimpleShape.SelectionColor = Color.Transparent;
                        // Bounds starts with the new shape's own bounds, so it has a value before
                        // the first layout assigns a real one.
                        m_oBounds = m_oSimpleShape.Bounds;
                    }

                    public override void Add()
                    {
                        m_oShapeContainer.Shapes.Add(m_oSimpleShape);
                    }

                    private Rectangle m_oBounds;
                    public override Rectangle Bounds {
                        get { return m_oBounds; }
                        set {
                            m_oBounds = value;
                            SetShapeBounds();
                        }
                    }
                    /// <summary>
                    /// Bounds are kept in ShapeList client coordinates, but PowerPacks shapes are
                    /// placed relative to their container. A lamp at (40,5) inside a container at
                    /// (10,0) is therefore drawn at (30,5).
                    /// </summary>
                    private void SetShapeBounds()
                    {
                        m_oSimpleShape.Bounds = new Rectangle(
                            Point.Subtract(
                                m_oBounds.Location,
                                new Size(m_oShapeContainer.Location)),
                                m_oBounds.Size);
                    }

                    /// <summary>
                    /// Also stops listening to moves of the container, so a detached lamp no longer
                    /// repositions itself.
                    /// </summary>
                    public override void Remove()
                    {
                        m_oShapeContainer.Shapes.Remove(m_oSimpleShape);
                        m_oShapeContainer.LocationChanged -= m_oShapeContainer_LocationChanged;
                    }
                    public override bool Visible {
                        get { return m_oSimpleShape.Visible; }
                        set { m_oSimpleShape.Visible = value; }
                    }


                    private void m_oSimpleShape_Click(object sender, EventArgs e)
                    {
                        OnClick(sender, e);
                    }

                    protected override Color ShapeColor {
                        get { return m_oSimpleShape.FillColor; }
                        set { m_oSimpleShape.FillColor = value; }
                    }
                    /// <summary>
                    /// Applies the stored bounds again when the container moves, so the lamp stays
                    /// where it is on the ShapeList.
                    /// </summary>
                    private void m_oShapeContainer_LocationChanged(object sender, EventArgs e)
                    {
                        SetShapeBounds();
                    }
                }

                private class ShapeListRectangleShape : ShapeListSimpleShape
                {
                    public ShapeListRectangleShape(ref ShapeContainer ShapeContainer)
                        : base(ref ShapeContainer)
                    {
                    }

                    protected override object CreateShape(ref ShapeContainer ShapeContainer)
                    {
                        return new RectangleShape(ShapeContainer);
                    }

                    /// <summary>
                    /// Only rectangles have a real corner radius, so this forwards the value to the
                    /// PowerPacks RectangleShape.
                    /// </summary>
                    protected override int CornerRadius {
                        get { return ((RectangleShape)m_oSimpleShape).CornerRadius; }
                        set { ((RectangleShape)m_oSimpleShape).CornerRadius = value; }
                    }
                    /// <summary>
                    /// Recomputes the rounding after every resize, so the corner percent stays
                    /// correct as layout changes the lamp size.
                    /// </summary>
                    public override Rectangle Bounds {
                        get { return base.Bounds; }
                        set {
                            base.Bounds = value;
                            UpdateCornerRadius();
                        }
                    }
                }

                private class ShapeListOvalShape : ShapeListSimpleShape
                {
                    public ShapeListOvalShape(ref ShapeContainer ShapeContainer)
                        : base(ref ShapeContainer)
                    {
                    }

                    protected override object CreateShape(ref ShapeContainer ShapeContainer)
                    {
                        return new OvalShape(ShapeContainer);
                    }
                }
            #endregion

            #region Non-Simple Shapes
                /// <summary>
                /// Diamonds are child controls of ShapeList, so their bounds are set directly in
                /// client coordinates and their color is the control's BackColor.
                /// </summary>
                private class ShapeListDiamondShape : ShapeListShape
                {
                    private ContainerControl m_oContainer;
                    private DiamondShape _m_oDiamond;
                    private DiamondShape m_oDiamond {
                        get { return _m_oDiamond; }
                        set {
                            var value_Click = new EventHandler(m_oDiamond_Click);
                            if (_m_oDiamond != null)
                            {
                                _m_oDiamond.Click -= value_Click;
                            }
                            _m_oDiamond = value;
                            if (_m_oDiamond != null)
                            {
                                _m_oDiamond.Click += value_Click;
                            }
                        }
                    }

                    public ShapeListDiamondShape(ContainerControl Container)
                    {
                        m_oContainer = Container;
                        m_oDiamond = new DiamondShape();
                    }

                    public override void Add()
                    {
                        m_oContainer.Controls.Add(m_oDiamond);
                    }

                    public override Rectangle Bounds {
                        get { return m_oDiamond.Bounds; }
                        set { m_oDiamond.Bounds = value; }
                    }

                    /// <summary>
                    /// The diamond is disposed as well as detached; ShapeRemove drops the wrapper
                    /// from the list right afterward, so it is never added again.
                    /// </summary>
                    public override void Remove()
                    {
                        m_oContainer.Controls.Remove(m_oDiamond);
                        m_oDiamond.Dispose();
                    }

                    protected override Color ShapeColor {
                        get { return m_oDiamond.BackColor; }
                        set { m_oDiamond.BackColor = value; }
                    }

                    public override bool Visible {
                        get { return m_oDiamond.Visible; }
                        set { m_oDiamond.Visible = value; }
                    }

                    private void m_oDiamond_Click(object sender, EventArgs e)
                    {
                        OnClick(sender, e);
                    }
                }
            #endregion
        #endregion
    }
}
