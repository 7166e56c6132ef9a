using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
	public partial class CircuitPropertiesDialog : System.Windows.Forms.Form
	{
		public void _f2945_( System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e ){
			try{
				if( e.ColumnIndex==3 ){
					GalriVia.DataGridViewDisableCheckBoxCell dcell=( GalriVia.DataGridViewDisableCheckBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[3];
					if( dcell.Value!=null && ( bool )dcell.Value ){
						// automatic
						if( circ!=null || node.Parent!=null ){
							// circuit or subnode
							GalriVia.FTTreeNode owner=( circ!=null )?node:node.Parent;
							System.Windows.Forms.DataGridViewTextBoxCell ncell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[0];
							System.Windows.Forms.DataGridViewTextBoxCell tcell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[1];
							System.Windows.Forms.DataGridViewTextBoxCell ccell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[4];
							tcell.Value=owner._f40fd_( ncell.Value.ToString() );
							if( tcell.Value==null && ncell.Tag is string ){
								tcell.Value=owner._f40fd_( ncell.Tag as string ); // fb 25519
							}
							ccell.Value=owner._f40fe_( ncell.Value.ToString() );
							if( ccell.Value==null && ncell.Tag is string ){
								ccell.Value=owner._f40fe_( ncell.Tag as string ); // fb 25519
							}
							ncell.ReadOnly=tcell.ReadOnly=ccell.ReadOnly=true;
							ncell.Style=tcell.Style=ccell.Style=GalriVia.DataGridViewDisableCheckBoxCell._f3b31_;
						}
					}else{
						// not automatic
						System.Windows.Forms.DataGridViewTextBoxCell ncell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[0];
						System.Windows.Forms.DataGridViewTextBoxCell tcell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[1];
						System.Windows.Forms.DataGridViewTextBoxCell ccell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[4];
						ncell.ReadOnly=tcell.ReadOnly=ccell.ReadOnly=false;
						ncell.Style=tcell.Style=ccell.Style=GalriVia.DataGridViewDisableCheckBoxCell._f3b32_;
					}
				}
				_f2a0e_.Invalidate();
			}catch{}
		}
		private void _f968_( object sender, EventArgs e ){
			try{
				if( _f2a0e_.IsCurrentCellDirty ){
					_f2a0e_.CommitEdit( System.Windows.Forms.DataGridViewDataErrorContexts.Commit );
				}
			}catch{}
		}
		private void _f260_( object sender, System.Windows.Forms.DataGridViewCellEventArgs e ){
			try{
				if( e.ColumnIndex==3 ){
					// automatic 25519
					GalriVia.DataGridViewDisableCheckBoxCell dcell=( GalriVia.DataGridViewDisableCheckBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[3];
					dcell.ReadOnly=!dcell.Enabled;
				}
				if( e.ColumnIndex==2 ){
					GalriVia.DataGridViewDisableCheckBoxCell dcell=( GalriVia.DataGridViewDisableCheckBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[3];
					System.Windows.Forms.DataGridViewButtonCell b=( System.Windows.Forms.DataGridViewButtonCell )_f2a0e_.Rows[e.RowIndex].Cells[2];
					if( dcell!=null && !_f2a0e_.Rows[e.RowIndex].IsNewRow ){
						if( !dcell.Enabled ){
							// delete new row, line already delete
							_f2a0e_.Rows.Remove( _f2a0e_.Rows[e.RowIndex] );
						}else{
							GalriVia.FTTreeNode task_node=( GalriVia.FTTreeNode )b.Tag;
							if( task_node!=null ){
								if( circ!=null || task_node!=node ){
									// circuit or subnode
									Enabled=false;
									_f2a0e_.Enabled=false;
									try{
									Object o=( ( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[0] ).Tag;
									if( o!=null && o is string && !string.IsNullOrEmpty( o.ToString() ) ){
										// use tag
										_f23f_._f1d79_( prj, task_node, o.ToString() );
									}else{
										_f23f_._f1d79_( prj, task_node, ( ( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[0] ).Value.ToString() );
									}
									}finally{
										_f2a0e_.Enabled=true;
										Enabled=true;
									}
									if( circ!=null || task_node.Parent!=null ){
										// circuit or subnode
										if( dcell.Value!=null && ( bool )dcell.Value ){
											// automatic
											GalriVia.FTTreeNode owner=( circ!=null )?task_node:task_node.Parent;
											System.Windows.Forms.DataGridViewTextBoxCell ncell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[0];
											System.Windows.Forms.DataGridViewTextBoxCell tcell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[1];
											System.Windows.Forms.DataGridViewTextBoxCell ccell=( System.Windows.Forms.DataGridViewTextBoxCell )_f2a0e_.Rows[e.RowIndex].Cells[4];
											tcell.Value=owner._f40fd_( ncell.Value.ToString() );
											if( tcell.Value==null && ncell.Tag is string ){
												tcell.Value=owner._f40fd_( ncell.Tag as string ); // fb 25519
											}
											ccell.Value=owner._f40fe_( ncell.Value.ToString() );
											if( ccell.Value==null && ncell.Tag is string ){
												ccell.Value=owner._f40fe_( ncell.Tag as string ); // fb 25519
											}
										}
									}
								}
							}
						}
					}
				}
			}catch{}
		}
		
		public bool ShowCustomizeButton{ get; set; }
		
		private void _f298e_( TabPage page ){
			try{
				if( _f2a13_.TabPages.Contains( page ) ){
					_f2a13_.TabPages.Remove( page );
					if( !_f258_.Contains( page ) ){
						_f258_.Add( page );
					}
				}
			}catch{}
		}
		
		internal const string sep_str=": ";

		// ori auto attributes display
		List<GalriVia.FTCircuit._c15a_> ori_auto_attrib_display;

		SelectOptimalTab tab=SelectOptimalTab.TabDrawingFrame;
		List<TabPage> _f258_=new List<TabPage>();
		List<TabPage> _f298a_=new List<TabPage>();

		// component properties
		public bool _f2980_=false;
		public bool _f2981_=false;
		public string _f2982_=null;
		
		public bool _f29d1_=false;
		public bool _f29d2_=false;
		public int _f25b4_;
		public ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode _f25b5_;
		public string _f25b6_=null;
		public bool _f119d_=false;
		public int _f25b7_;
		public ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode _f25b8_;
		public string _f25b9_=null;
		public bool _f119a_=false;
		public bool _f29d3_=false;
		private bool _f25ba_=false;

		GalriVia.FTTreeNode node=null;
		GalriVia.FTCircuit circ=null;
		MainFrame _f23f_=null;
		GalriVia.FTKB _f1311_=null;
		GalriVia.XMLInOut xml=null;
		GalriVia.FTProject prj=null;
		
		public string _f25f3_=null;
		public string _f2983_=null;
		public string _f2984_=null;
		
		private string _f2985_=null; // bom selected attrib

		private GalriVia.AdoDb._s13_ [] _f11d4_=null; // descriptions
		private string[] _f1a83_=null;
		private ManageDataBase.ManageProductDataBase _f14dd_;

		// get color of the edit cell
		Color ori_text_color;
		// back colour of the description box while it shows a translated term
		Color _f2986_;
		// numbers typed with a point (commas are replaced first) parse the same on any locale
		static System.Globalization.NumberFormatInfo _f138_=new System.Globalization.CultureInfo( "en-US", false ).NumberFormat;

		public bool _f2987_=false;
		public bool _f2988_=false;

		// fix height of group row
		bool _f2989_=false;
		int _f298b_=0;
		int _f298c_=0;

		private bool _f17f0_=false;

		// customize for calculations
		private bool _f298d_=false;

		public CircuitPropertiesDialog( GalriVia.FTCircuit circuit, GalriVia.FTTreeNode _f6f_, GalriVia.FTProject project, GalriVia.FTKB kb, MainFrame _f1a9d_, SelectOptimalTab activated_tab, string selected_attrib, GalriVia.AdoDb._s13_[] dlangs, string[] trans_files, ManageDataBase.ManageProductDataBase Dlg ){
			try{
				InitializeComponent();
				if( circuit!=null ){
					// could be either circuit or circuit page
					ori_auto_attrib_display=circuit._f2c3c_;
					if( circuit._f2e76_==GalriVia.FTCircuit.CircuitType.MODEL_PAGE ){
						Text="~MenuItemCircuitPage";
					}else{
						Text="~TitlePartsList";
					}
					_f25c6_.Minimum=_f25c5_.Minimum=1; // always one
					_f25c6_.Maximum=_f25c5_.Maximum=99;
					// layers
					_f1996_.Layers=circuit.DrawingLayers.Clone().Layers;
					_f1996_.ReadOnly=circuit._f2c0c_;
				}else if( _f6f_!=null ){
					// node
					ori_auto_attrib_display=_f6f_._f2c3c_;
					if( _f6f_.Parent==null ){
						Text="~TitleProject";
					}
					// layers
					_f1996_.Layers=_f6f_.DrawingLayers.Clone().Layers;
				}
				_f1996_.CellEndEdit+=new EventHandler<DrawingLayerCtrl._c62_._c63_>( _f198b_ );
				// project
				_f2a11_.Text="~OptionInheritFromProject";
				// grid
				try{_f2a0e_.Columns["Inherit"].HeaderText="~ColumnHeaderInheritFromProject";}catch{}
				GalriVia.SharedResources.TranslateControls( this );
				// processing
				if( circuit==null && _f6f_==null ){
					// eazyCAD
					return;
				}
				GalriVia.SharedResources.ReplaceHelpButton( this, _f5c_, _f58_ );
				GalriVia.SharedResources.TransProg( _f2a0e_.Columns );		
				GalriVia.SharedResources.TranslateControls( toolStrip1.Items );
					
				_f23f_=_f1a9d_;
				tab=activated_tab;
				circ=circuit;
				node=_f6f_;
				_f1311_=kb;
				xml=new GalriVia.XMLInOut( _f1311_ );
				prj=project;
				_f2985_=selected_attrib;
				_f11d4_=dlangs;
				_f1a83_=trans_files;
				_f14dd_=Dlg;
				
				// no PCB settings yet
				_f2840_.Visible=false;
				_f283f_.Visible=false;
				_f2a61_.Visible=false;
				_f2a62_.Visible=false;
				_f2a63_.Visible=false;
			}catch{}
		}
		
		private void _f1987_( GalriVia.FTCircuit._c161_[] layers ){
			try{
				int sel=_f198f_.SelectedIndex;
				_f198f_.SuspendLayout();
				try{
					_f198f_.Items.Clear();
					for( int i=1; i<layers.Length; i++ ){
						string desc=( layers[i]==null || layers[i].name==null )?"":layers[i].name;
						if( desc.StartsWith("~") ){
							desc=GalriVia.SharedResources.TransProg( desc );
						}
						_f198f_.Items.Add( i.ToString()+sep_str+desc );
					}
					_f198f_.SelectedIndex=sel;
				}catch{}
				_f198f_.ResumeLayout();
			}catch{}
		}
		
		// EVENTS
		private void _f198b_( object sender, DrawingLayerCtrl._c62_._c63_ e ){
			try{
			    // this linkes the layer description with the corr. selection entry
                if( e.RowIndex>0 && e.Name=="LayerDescription" ){
                    // string in combobox has number appended, sep is sep_str
                    string comp;
                    if( e.Text!=null ){
                    	comp=e.RowIndex.ToString()+sep_str+e.Text;
                    }else{
                    	comp=e.RowIndex.ToString();
                    }
                    {
	                    string selItem=_f198f_.Items[e.RowIndex-1].ToString();
	                    if( comp!=selItem ){
	                    	_f1987_( _f1996_.Layers );
	                    }                    
                    }
                }
			}catch{}
		}
		
		// search inheritance
		private GalriVia.FTTreeNode _f2337_( GalriVia.FTTreeNode node ){
 			try{
				if( node==null ){
					return null;
				}
				if( !node._f2d37_._f32b9_ ){
					return node;
				}
				if( node.Parent!=null ){
					return _f2337_( node.Parent );
				}
			}catch{}
			return null;
		}

		private GalriVia.FTTreeNode _f2991_( GalriVia.FTTreeNode node ){
 			try{
				if( node==null ){
					return null;
				}
				if( !node._f2c31_.inherit ){
					return node; // we do that here, not in node.set_comp
				}
				if( node.Parent!=null ){
					return _f2991_( node.Parent );
				}
			}catch{}
			return null;
		}

		private string _f2992_( System.Windows.Forms.DataGridViewRow row ){
            try{
                if( row.Cells[0].Value!=null ){
					string name=row.Cells[0].Value.ToString();
					if( row.Cells[0].Tag!=null && row.Cells[0].Tag is string ){
						// fb 25519 - tag takes precedence, value may be given as customized
						name=( string ) row.Cells[0].Tag;
					}
                    return name;
                }
            }catch{}
            return null;
		}

		private bool _f2993_( string name ){
            try{
                // test for existing name
                foreach( System.Windows.Forms.DataGridViewRow row in _f2a0e_.Rows ){
					string row_name=_f2992_( row );
                    if( row_name!=null && row_name==name ){
                        // already existing
                        return true;
                    }
                }
            }catch{}
            return false;
		}
		
		private System.Windows.Forms.DataGridViewRow _f2994_( string name ){
            try{
                // test for existing name
                foreach( System.Windows.Forms.DataGridViewRow row in _f2a0e_.Rows ){
                    string row_name=_f2992_( row );
                    if( row_name!=null && row_name==name ){
                        // already existing
                        return row;
                    }
                }
            }catch{}
            return null;
		}

		private void _f2995_( string filename ){
			try{
				// circuit
				GalriVia.FTCircuit circuit=GalriVia.FTProject._f4328_( filename, null, prj==null?null:System.IO.Path.GetDirectoryName( prj.file_name ) );
				if( circuit==null ){
					// standard again, not yet opened
					circuit=new GalriVia.FTCircuit( filename, _f1311_ );
				}
				if( circuit==null ){
					// load failed
					return;
				}
				string part_name=( circ!=null )?circ._f2e99_( prj ):node._f40f3_();
				GalriVia.SharedResources.translation_struct reverse=null;
				if( _f2a0e_.Tag!=null && _f2a0e_.Tag is GalriVia.SharedResources.translation_struct ){
					reverse=( GalriVia.SharedResources.translation_struct )_f2a0e_.Tag;
				}
				// build existing dictionary to preserve attributes
				Dictionary<string,string> dict=new Dictionary<string,string>();
				if( circuit._f3831_!=null ){
					foreach( GalriVia.SydaRo.ComponentAttribute attribute in circuit._f3831_ ){
						if( !string.IsNullOrEmpty( attribute.value ) ){
							// use id=name to identify an attribute
							if( !string.IsNullOrEmpty( attribute.id ) ){
								dict[attribute.id]=attribute.value;
							}else if( !string.IsNullOrEmpty( attribute.name ) ){
								dict[attribute.name]=attribute.value;
							}
						}
					}
				}
				// selectable attributes
				DataGridViewCellStyle editable_cell=new DataGridViewCellStyle();
				editable_cell.BackColor=Color.FromKnownColor( KnownColor.ControlLight );
				foreach( GalriVia.SydaRo c in circuit.Components ){
					// attributes
					if( c.GraphProps.text_box!=null && c.GraphProps.text_box._f349c_ && c._f37b8_==null ){
						foreach( string name in c.GraphProps.text_box._f348d_ ){
							// existing name as true identifier, name is mangled
							if( _f2993_( name ) || name.StartsWith( "%" ) ){
		                        // preset if already there
		                        if( dict.ContainsKey( name ) ){
		                            // only preset value if this line has no value
		                            System.Windows.Forms.DataGridViewRow existing_row=_f2994_( name );
		                            if( existing_row!=null && ( existing_row.Cells[1].Value==null || existing_row.Cells[1].Value.ToString()=="" ) ){
		                               existing_row.Cells[1].Value=existing_row.Cells[1].Tag=dict[name];
		                            }
		                        }
							}else{
								bool translated=false;
								System.Windows.Forms.DataGridViewTextBoxCell cell1=new System.Windows.Forms.DataGridViewTextBoxCell();
								string display_name=name;
								// if name starts with ~, translate, else if customized, retranslate
								if( name.StartsWith("~") ){
									display_name=GalriVia.SharedResources._f33ce_( name, part_name, false );
									cell1.Style=editable_cell;
									translated=true;
								}
								cell1.Tag=name; // keep to be sure
								if(  reverse!=null && reverse.dic.ContainsKey( display_name )  ){
									// COMP_INCLUDE=COMP_INCLUDE
									display_name=reverse.dic[display_name];
									cell1.Style.BackColor=Color.FromKnownColor( KnownColor.Info );
								}
								cell1.Value=display_name;
								System.Windows.Forms.DataGridViewTextBoxCell cell2=new System.Windows.Forms.DataGridViewTextBoxCell();
								if( dict.ContainsKey( name ) ){
									cell2.Value=cell2.Tag=dict[name];
								}
								DataGridViewButtonCell cell3=new System.Windows.Forms.DataGridViewButtonCell();
								GalriVia.DataGridViewDisableCheckBoxCell cell4=new GalriVia.DataGridViewDisableCheckBoxCell();
								DataGridViewTextBoxCell cell5=new System.Windows.Forms.DataGridViewTextBoxCell();
								System.Windows.Forms.DataGridViewRow row=new System.Windows.Forms.DataGridViewRow();
								row.Cells.AddRange( new System.Windows.Forms.DataGridViewCell[]{ cell1, cell2, cell3, cell4, cell5 } );
								_f2a0e_.Rows.Add( row );
								if( translated ){
									// fb 25519 - for special logic and to avoid retranslation
									cell1.ReadOnly=true;
								}
							}
						}
					}
				}
			}catch{}
		}


		private void _f2996_( object sender, EventArgs e ){
			try{
				string proj_pcb="";
				bool proj_enable=true;
				if( circ!=null ){
					// offening own values
					bool ori_value=circ._f2d6c_;
					circ._f2d6c_=_f2a2e_.Checked;
					proj_pcb=circ._f2e91_( prj );
					circ._f2d6c_=ori_value;
					proj_enable=circ._f2e92_( prj );
				}else if( node!=null ){
					bool ori_value=node._f2d6c_;
					node._f2d6c_=_f2a2e_.Checked;
					proj_pcb=node._f42af_;
					node._f2d6c_=ori_value;
					proj_enable=node._f42b0_;
				}
				_f2a2f_._f8db_( proj_pcb, proj_enable );
				_f2a2f_.Enabled=!_f2a2e_.Checked;
			}catch{}
		}

		private System.Collections.ArrayList _f2997_( GalriVia.FTTreeNode tree_node ){
			System.Collections.ArrayList names=new System.Collections.ArrayList();
			try{
				if( tree_node.Parent!=null ){
					names=_f2997_( tree_node.Parent );
				}else{
					names=new System.Collections.ArrayList();
				}
				if( tree_node._f3831_!=null && tree_node._f3831_.Count>0 ){
					foreach( GalriVia.SydaRo.ComponentAttribute attribute in tree_node._f3831_ ){
						if( !names.Contains( attribute.name ) ){
							names.Add( attribute.name );
						}
					}
				}
			}catch{}
			return names;
		}

		// controls
		private System.ComponentModel.IContainer components;
		public Button ButtonCancel;
		public Button ButtonOK;
		public DataGridView _f2a0e_;
		private Button _f27d8_;
		private PictureBox _f27d6_;
		private TextBox _f27d9_;
		private TextBox _f413_;
		private Label label1;
		private GroupBox _f2a0f_;
		private TextBox _f2732_;
		private Label label3;
		private Button _f2a10_;
		private Button _f27db_;
		private CheckBox _f2a11_;
		private Button _f2a12_;
		private TabControl _f2a13_;
		private TabPage _f2a14_;
		private TabPage _f2a15_;
		private TabPage _f2a16_;
		private GroupBox _f26c_;
		private RadioButton _f2a17_;
		private RadioButton _f2a18_;
		private ComboBox _f1871_;
		private GroupBox _f26f_;
		private RadioButton _f1874_;
		private RadioButton _f1873_;
		private ComboBox _f3a1_;
		private Label _f3a5_;
		private Label _f2b3_;
		private Panel _f2a19_;
		private TextBox _f186e_;
		private TextBox _f186f_;
		private DataGridViewTextBoxColumn _f16be_;
		private DataGridViewTextBoxColumn _f16bf_;
		private DataGridViewButtonColumn Task;
		private GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn Inherit;
		private DataGridViewTextBoxColumn Comment;
		private TabPage _f24ce_;
		private ComboBox _f2628_;
		private CheckBox _f16b8_;
		private TabPage _f2a1a_;
		private CheckBox _f24d4_;
		private GroupBox _f264_;
		private Label _f2629_;
		public Button _f5c_;
		private Button _f323_;
		private SaveFileDialog _fcb2_;
		private GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn _fa09_;
		private GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn _f2a1b_;
		private GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn _f2a1c_;
		private CheckBox _f2a1d_;
		private Button _f27e0_;
		private TabPage _f2a1e_;
		private Label _f274_;
		private ComboBox _f2a1f_;
		private TextBox _f2a20_;
		private RadioButton _f2a21_;
		private RadioButton _f2a22_;
		private RadioButton _f2a23_;
		private RadioButton _f2a24_;
		private CheckBox _f2a25_;
		private TabPage _f24e6_;
		private DsgnCtrl.DesignationFormatControl DesignationFormatControl;
		private CheckBox _f2a26_;
		private GroupBox _f31d_;
		private CheckBox _f2a27_;
		private TextBox _f9f2_;
		private GroupBox _f319_;
		private CheckBox _f2a28_;
		private TextBox _f9f1_;
		private GroupBox _f272_;
		private CheckBox _f2a29_;
		private TextBox _f9f3_;
		private GroupBox _f2bc_;
		private RadioButton _f2a2a_;
		private RadioButton _f2a2b_;
		private TextBox _f422_;
		private Label _f277_;
		private CheckBox _f2a2c_;
		private GroupBox _f2a2d_;
		private Label _f27b4_;
		private Label _f278_;
		private ComboBox _f24ec_;
		private ComboBox _f16b9_;
		private Label _f266_;
		private GroupBox _f24f3_;
		private TabPage _f24f4_;
		private CheckBox _f2a2e_;
		private RefCtrl.CrossReferenceFormatControl _f2a2f_;
		private TextBox _f2a30_;
		private Label _f2a31_;
		private TabPage _f2a32_;
		private GroupBox _f25c8_;
		private CheckBox _f25cd_;
		private Label _f273_;
		private TextBox _f25cc_;
		private ComboBox _f25ca_;
		private Label _f2c5_;
		private NumericUpDown _f25c5_;
		private Label _f2cc_;
		private Button _f2a33_;
		private GroupBox _f25c7_;
		private CheckBox _f25ce_;
		private Label _f2c8_;
		private TextBox _f25cb_;
		private ComboBox _f25c9_;
		private Label _f2ca_;
		private NumericUpDown _f25c6_;
		private Label _f2cf_;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButtonShowTranslationTable;
		private TabPage _f250e_;
		private CheckBox _f2a34_;
		private TabPage _f2518_;
		private GrafcetOptionsControl _f2519_;
		private CheckBox _f2a35_;
		private OptionsGeneral _f251a_;
		private TabPage _f2a36_;
		private _c2a_ _f251c_;
		private CheckBox _f2a37_;
		private TabPage _f251d_;
		private _cc6_ _f251e_;
		private CheckBox _f2a38_;
		private TabPage _f2a39_;
		private GroupBox groupBox1;
		private RadioButton _f2a3a_;
		private RadioButton _f2a3b_;
		private RadioButton _f2a3c_;
		private CheckBox _f2a3d_;
		private Button _f2a3e_;
		private Button _f2a3f_;
		private Button _f2a40_;
		private Button _f2a41_;
		private Button _f2a42_;
		private Button _f2a43_;
		private Button _f2a44_;
		private Button _f2a45_;
		private Button _f2a46_;
		private Button _f2a47_;
		private Button _f2a48_;
		private Button _f2a49_;
		private Button _f2a4a_;
		private Button _f2a4b_;
		private Button _f2a4c_;
		private Button _f2a4d_;
		private Button _f2a4e_;
		private CheckBox _f2a4f_;
		private TabPage _f2529_;
		private CheckBox _f2a50_;
		private CheckBox _f1994_;
		private RadioButton _f1993_;
		private RadioButton _f1992_;
		private ComboBox _f198f_;
		private GroupBox _f252b_;
		private DrawingLayerCtrl._c62_ _f1996_;
		private GroupBox _f252a_;
		private Button _f2a51_;
		private Button _f2a52_;
		private TabPage _f2a53_;
		private CheckBox _f2a54_;
		private Button _f2a55_;
		private Button _f2a56_;
		private CheckBox _f2a57_;
		private TabPage _f2a58_;
		private CheckBox _f2a59_;
		private Button _f2a5a_;
		private Button _f2a5b_;
		private AutoDisplayAttributesCtrl._c3_ _f2a5c_;
		private Button _f2a5d_;
		private Button _f2a5e_;
		private Button _f2a5f_;
		private CheckBox _f17dd_;
		private TabPage _f49e_;
		private CompCtrls.UserControl_PropertyDefinition _f2a60_;
		public RadioButton _f283f_;
		public CheckBox _f2a61_;
		public CheckBox _f2a62_;
		public CheckBox _f2a63_;
		public RadioButton _f2840_;
		private Label _f2a64_;
		private CheckBox _f2a65_;
		private ComboBox _f2a66_;
		private Button _f2a67_;
		private Button _f2a68_;
		private TabPage _f2a69_;
		private Label label2;
		private TextBox _f2a6a_;
		private CheckBox _f2a6b_;
		private Button _f2a6c_;
		private Button _f2a6d_;
		private CheckBox _f2a6e_;
		private GroupBox _f2a6f_;
		private RadioButton _f2a70_;
		private RadioButton _f2a71_;
		private GroupBox _f2a72_;
		private CheckBox _f2a73_;
		private CheckBox _f2a74_;
		private Label TitleLabel;
		private GroupBox groupBoxTextRotation;
		private RadioButton TextRotateAlways;
		private RadioButton RotateOpposite;
		private GroupBox groupBoxProjectWindows;
		private RadioButton RadioProjectWindows;
		private TextBox EditProjectWindows;
		private GroupBox groupBoxProjectUnix;
		private RadioButton RadioProjectUnix;
		private TextBox EditProjectUnix;
		private GroupBox groupBoxProjectOther;
		private RadioButton RadioProjectOther;
		private TextBox EditProjectOther;
		private CheckBox checkBoxCircuitIsTemplate;
		private CheckBox checkBoxDontTransferIntoStructure;
		private CheckBox ShowDescription;
		private CheckBox ShowDesignation;
		private CheckBox ShowPageFormat;
		private CheckBox ShowArchive;
	}
}
