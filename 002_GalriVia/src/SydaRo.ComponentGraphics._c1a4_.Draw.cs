/*
 * Manages one drawing layer: an ordered array of primitives, an array of connectors, and the
 * layer's own reference point, rotation, x/y scale and offset (_fd13_, _fd14_). Draw renders the
 * primitives in array order. It applies color, thickness and style overrides from the options and
 * restores each primitive's own values afterwards. It reuses the output held in _fdc2_ when zoom,
 * scales, offsets and rotations are unchanged. GetRealExtent caches the layer's bounding box in
 * extent, and _f35ba_ marks that cache as valid. The rotation and scale setters, and the methods
 * that replace, append, scale, rotate or translate content, clear _f35ba_ so the next extent query
 * recomputes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

#nullable disable
namespace GalriVia
{
  public partial class SydaRo : FTObject, IEnumerable
  {
    public partial class ComponentGraphics
    {
      public partial class FTTextBox
      {
        
        public struct _s28_
        {
          public bool _f2cb5_;
          public SizeF _f1317_;
          public double[][] _f3481_;
          public double[] scale;
          public double w;
          public double h;
          public double height;
          public Bitmap _f3482_;
        }
      }

      public partial class _c1a4_
      {
        public ComponentGraphics._c1a4_._c1a5_ Animations;
        public ComponentGraphics._c1a4_._c1a6_ Hatching;
        public string name;
        /// <summary>
        /// Primitives in drawing order. Draw walks this array from index 0 upwards, so later
        /// entries paint over earlier ones, and _f35d7_ changes that order.
        /// </summary>
        private _s2a_[] _f35b3_;
        /// <summary>
        /// Clip rectangle in layer coordinates. It is used only when both Width and Height are
        /// positive: GetRealExtent clamps to it and Draw turns it into the device-space bounds
        /// handed to _fdc2_.Draw.
        /// </summary>
        public RectangleD _fdef_;
        /// <summary>
        /// Backing array of the _f35b5_ property. Assigning through the property also sets each
        /// connector's layer back-reference, and writing this field directly skips that.
        /// </summary>
        public FTConnector[] _f35b4_;
        public double reference_x;
        public double reference_y;
        public double _f35b7_;
        public double reference_y_before_move;
        /// <summary>
        /// Backing field of rotation, which always holds a value normalised into 0..360.
        /// </summary>
        private double _f35b9_;
        /// <summary>
        /// Offset pair _fd13_/_fd14_. It is always added to the GetRealExtent result, but Draw adds
        /// it to the reference point only when options._f35c8_ is set.
        /// </summary>
        public double _fd13_;
        public double _fd14_;
        /// <summary>
        /// Cached extent relative to the reference point. It is valid only while _f35ba_ is true
        /// and the rotation and scales match the ones stored with it.
        /// </summary>
        private RectangleD extent;
        private bool _f35ba_;
        /// <summary>
        /// Rotation used for the cached extent. GetRealExtent compares it, together with the stored
        /// scales, against the values requested now.
        /// </summary>
        private double _f35bb_;
        public bool _f35be_;

        /// <summary>
        /// A null name is shown as "?" so that lists and debug views never show an empty entry.
        /// </summary>
        public override string ToString() => this.name == null ? "?" : this.name;

        /// <summary>
        /// The setter accepts a null array and skips null slots. Every other entry gets this layer
        /// as its layer, so connectors added through any method below point back here.
        /// </summary>
        public FTConnector[] _f35b5_
        {
          get => this._f35b4_;
          set
          {
            this._f35b4_ = value;
            if (this._f35b4_ == null)
              return;
            foreach (FTConnector ftConnector in this._f35b4_)
            {
              if (ftConnector != null)
                ftConnector.layer = this;
            }
          }
        }

        /// <summary>
        /// Tests membership by reference, not by value, and returns false when there are no
        /// connectors.
        /// </summary>
        public bool _f35b6_(FTConnector con)
        {
          if (this._f35b4_ != null)
          {
            foreach (FTConnector ftConnector in this._f35b5_)
            {
              if (ftConnector == con)
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// True only when _fdc2_ exists, SharedResources._f31b9_ is set, and the zoom, both layer
        /// scales, the rotation and the three arguments all match what Draw last stored, as judged
        /// by FTCompare._f39d2_. Draw passes c_rotation as the last argument, so l_dy holds that
        /// rotation rather than an offset.
        /// </summary>
        public bool _f3486_(double zoom, double _f141a_, double _f141b_, double _f1419_) => this._fdc2_ != null && SharedResources._f31b9_ && FTCompare._f39d2_(this._fdc2_.zoom, zoom) && FTCompare._f39d2_(this._fdc2_.l_scale_x, this._f248_) && FTCompare._f39d2_(this._fdc2_.l_scale_y, this._f249_) && FTCompare._f39d2_(this._fdc2_.l_dx, _f141a_) && FTCompare._f39d2_(this._fdc2_.l_scale, _f141b_) && FTCompare._f39d2_(this._fdc2_.l_rot, this.rotation) && FTCompare._f39d2_(this._fdc2_.l_dy, _f1419_);

        /// <summary>
        /// Discards the stored output and invalidates the cached extent, so the next Draw rebuilds
        /// both.
        /// </summary>
        public void _f3485_()
        {
          if (this._fdc2_ != null)
            this._fdc2_.Clear(true);
          this._f35ba_ = false;
        }

        /// <summary>
        /// Rebuilds hatch lines from the current Hatching values. Old lines are removed first, so
        /// repeated calls never stack lines.
        /// </summary>
        public void _f35bf_(double sx, double sy, double r, double _f516b_, bool fill_pie)
        {
          this.RemoveHatchLines();
          this._AddHatchLines(sx, sy, r, fill_pie);
        }

        /// <summary>
        /// A null settings object removes hatching entirely. Otherwise a missing Hatching object is
        /// created, and each setting is copied into it. The two lengths are converted to FT units
        /// and divided by _f516b_: for example, a spacing that converts to 10 with _f516b_ = 2 is
        /// stored as 5. The two flags are stored inverted, so _f114f_ is true when the hatching
        /// must not scale.
        /// </summary>
        public void _f35bf_(
          HatchingSettings new_hatching_settings,
          double sx,
          double sy,
          double r,
          double _f516b_,
          bool fill_pie,
          bool scale_hatching,
          bool rotate_hatching)
        {
          if (new_hatching_settings == null)
          {
            this.Hatching = null;
            this.RemoveHatchLines();
          }
          else
          {
            if (this.Hatching == null)
              this.Hatching = new ComponentGraphics._c1a4_._c1a6_();
            this.Hatching.angle = new_hatching_settings.Angle;
            this.Hatching.spacing = FTConvert._f3e5f_(new_hatching_settings.Spacing, FTConvert.GetFTUnitLength(new_hatching_settings._f3c8e_)) / _f516b_;
            this.Hatching.style = new_hatching_settings.LineStyle;
            this.Hatching.thickness = new_hatching_settings._f3c8a_;
            this.Hatching.col = new_hatching_settings.LineColor;
            this.Hatching._f34d9_ = new_hatching_settings._f3c90_;
            this.Hatching._f34d5_ = new_hatching_settings._f3c8c_;
            this.Hatching._f34d4_ = FTConvert._f3e5f_(new_hatching_settings._f3c8d_, FTConvert.GetFTUnitLength(new_hatching_settings._f3c8f_)) / _f516b_;
            this.Hatching._f34d7_ = new_hatching_settings._f3c89_;
            this.Hatching._f34d8_ = new_hatching_settings._f3c8b_;
            this.Hatching._f34d6_ = new_hatching_settings._f3c88_;
            this.Hatching._f114f_ = !scale_hatching;
            this.Hatching._f1150_ = !rotate_hatching;
            this._f35bf_(sx, sy, r, _f516b_, fill_pie);
          }
        }

        public int get_prim_count => this._f35b3_ != null ? this._f35b3_.Length : 0;

        /// <summary>
        /// Counts primitives, leaving out Line primitives whose _f34e0_ is set. A single-element
        /// array always counts 1, even when that element would be left out. For example, [Line with
        /// _f34e0_ true, Text] gives 1, and [Line with _f34e0_ true] alone also gives 1.
        /// </summary>
        public int _f35d4_
        {
          get
          {
            if (this._f35b3_ == null)
              return 0;
            if (this._f35b3_.Length == 1)
              return 1;
            int num = 0;
            foreach (_s2a_ prim in this._f35d6_)
            {
              if (prim._f34df_ != _s2a_._f34db_.Line || !prim._f34e0_)
                ++num;
            }
            return num;
          }
        }

        public int _f35d5_ => this._f35b5_ != null ? this._f35b5_.Length : 0;

        public double rotation
        {
          get => this._f35b9_;
          // Normalises any angle into 0..360 by repeated addition or subtraction of 360. For
          // example, -30 becomes 330 and 725 becomes 5. Exactly 360 is kept as 360 because the
          // upper loop tests with >. The cached extent depends on rotation, so it is invalidated.
          set
          {
            this._f35b9_ = value;
            for (; this._f35b9_ < 0.0; this._f35b9_ = 360.0 + this._f35b9_)
              ;
            while (this._f35b9_ > 360.0)
              this._f35b9_ -= 360.0;
            this._f35ba_ = false;
          }
        }

        public double _f248_
        {
          get => this._f35b8_;
          // Writing the x scale invalidates the cached extent, because GetRealExtent scales the
          // primitives by it.
          set
          {
            this._f35b8_ = value;
            this._f35ba_ = false;
          }
        }

        public double _f249_
        {
          get => this.my_scale_y;
          // Same rule as the x scale: any write invalidates the cached extent.
          set
          {
            this.my_scale_y = value;
            this._f35ba_ = false;
          }
        }

        /// <summary>
        /// Returns the live array, not a copy. Changing elements through it alters this layer
        /// without clearing _f35ba_.
        /// </summary>
        public _s2a_[] _f35d6_ => this._f35b3_;

        /// <summary>
        /// Moves the first element that Equals prim one slot towards the end (dir &gt; 0) or
        /// towards the start (dir &lt; 0). For example, [A,B,C] with A and dir = 1 becomes [B,A,C].
        /// A prim already at that end, or not found, leaves the array unchanged, and dir = 0 does
        /// nothing. The result is true in every case.
        /// </summary>
        public bool _f35d7_(_s2a_ prim, int dir)
        {
          if (dir > 0)
          {
            for (int index = 0; index < this.get_prim_count - 1; ++index)
            {
              if (prim.Equals(this._f35b3_[index]))
              {
                this._f35b3_[index] = this._f35b3_[index + 1];
                this._f35b3_[index + 1] = prim;
                break;
              }
            }
          }
          else if (dir < 0)
          {
            for (int index = 1; index < this.get_prim_count; ++index)
            {
              if (prim.Equals(this._f35b3_[index]))
              {
                this._f35b3_[index] = this._f35b3_[index - 1];
                this._f35b3_[index - 1] = prim;
                break;
              }
            }
          }
          return true;
        }

        /// <summary>
        /// Drops all primitives. After this, Draw returns false and GetRealExtent counts only
        /// connectors.
        /// </summary>
        public void _f35d8_()
        {
          this._f35b3_ = null;
          this._f35ba_ = false;
        }

        /// <summary>
        /// MemberwiseClone shares every array and object reference with this layer. Only
        /// copy_primitives replaces the primitives, Hatching and _fdc2_ with copies or a fresh
        /// object. Connectors are always cloned and re-pointed at the copy. When both flags are
        /// set, Text primitives whose _f3fd_ held an old connector ID are re-pointed at that
        /// connector's clone ID. Only the first Text primitive per ID is recorded.
        /// </summary>
        public ComponentGraphics._c1a4_ Clone(bool copy_primitives, bool _f518f_)
        {
          ComponentGraphics._c1a4_ source = (ComponentGraphics._c1a4_) this.MemberwiseClone();
          Dictionary<long, int> dictionary = null;
          if (copy_primitives)
          {
            source._fdc2_ = SharedResources._f31b9_ ? new GalriVia.ComponentGraphics() : null;
            if (this._f35b3_ != null)
            {
              if (_f518f_)
                dictionary = new Dictionary<long, int>(this._f35b3_.Length);
              source._f35b3_ = new _s2a_[this._f35b3_.Length];
              for (int index = 0; index < this._f35b3_.Length; ++index)
              {
                source._f35b3_[index] = this._f35b3_[index].Clone();
                if (dictionary != null && source._f35b3_[index]._f3fd_ > 0L && !dictionary.ContainsKey(source._f35b3_[index]._f3fd_) && source._f35b3_[index]._f34df_ == _s2a_._f34db_.Text)
                  dictionary.Add(source._f35b3_[index]._f3fd_, index);
              }
            }
            if (this.Hatching != null)
              source.Hatching = this.Hatching.Clone();
          }
          if (this._f35b5_ != null && this._f35b5_.Length != 0)
          {
            FTConnector[] ftConnectorArray = new FTConnector[this._f35b5_.Length];
            // The empty array is assigned through the property before it is filled. The setter
            // skips null slots, so each clone's layer is set explicitly in the loop below.
            source._f35b5_ = ftConnectorArray;
            int index1 = 0;
            foreach (FTConnector ftConnector1 in this._f35b5_)
            {
              FTConnector ftConnector2 = ftConnector1.Clone(_f518f_);
              ftConnectorArray[index1++] = ftConnector2;
              ftConnector2.layer = source;
              // The lookup uses the original connector's ID, because the dictionary was filled
              // from the source primitives.
              if (dictionary != null && dictionary.ContainsKey(ftConnector1.ID))
              {
                int index2 = dictionary[ftConnector1.ID];
                source._f35b3_[index2]._f3fd_ = ftConnector2.ID;
              }
            }
          }
          return source;
        }

        public bool _f35d9_(_s2a_[] _f3406_, int add_count)
        {
          // The existing array is reused only when its length equals add_count, so no old
          // primitives remain past add_count.
          if (this._f35b3_ == null || this._f35b3_.Length != add_count)
            this._f35b3_ = new _s2a_[add_count];
          // Copies only the first add_count entries, so _f3406_ must hold at least add_count
          // elements.
          for (int index = 0; index < add_count; ++index)
            this._f35b3_[index] = _f3406_[index];
          this._f35ba_ = false;
          return true;
        }

        public bool _f35d9_(_s2a_[] _f3406_)
        {
          // Length is never negative, so only a null array is rejected. An empty array is accepted
          // and stored. The shallow array copy keeps later changes to the caller's array out of
          // this layer, although the elements themselves are shared.
          if (_f3406_ != null && _f3406_.Length >= 0)
          {
            this._f35b3_ = (_s2a_[]) _f3406_.Clone();
            this._f35ba_ = false;
            return true;
          }
          return false;
        }

        public bool _f35d9_(List<_s2a_> _f3a37_)
        {
          // As with the array overload, only null is rejected. ToArray detaches the layer from
          // later changes to the list.
          if (_f3a37_ != null && _f3a37_.Count >= 0)
          {
            this._f35b3_ = _f3a37_.ToArray();
            this._f35ba_ = false;
            return true;
          }
          return false;
        }

        /// <summary>
        /// Appends after the existing primitives by building a new array of the combined length.
        /// When the layer is empty, this becomes a plain copy through _f35d9_. When primitives
        /// already exist, _f3406_ must be non-null, because its Length is read.
        /// </summary>
        public bool _f35da_(_s2a_[] _f3406_)
        {
          if (this._f35b3_ == null || this._f35b3_.Length < 1)
            return this._f35d9_(_f3406_);
          _s2a_[] sourceArray = new _s2a_[this._f35b3_.Length + _f3406_.Length];
          this._f35b3_.CopyTo(sourceArray, 0);
          _f3406_.CopyTo(sourceArray, this._f35b3_.Length);
          this._f35b3_ = sourceArray;
          this._f35ba_ = false;
          return true;
        }

        /// <summary>
        /// Appends one primitive by wrapping it in a one-element array for _f35da_.
        /// </summary>
        public bool _f35db_(_s2a_ prim) => this._f35da_(new _s2a_[1]
        {
          prim
        });

        /// <summary>
        /// Inserts a vertex after position index into the two coordinate arrays of the first
        /// primitive, and only when that primitive's type is _e191_. For example, X = [0,10,20]
        /// with index 1 and new X 15 becomes [0,10,15,20]. Any exception, such as an empty
        /// primitive array or a shorter Y array, is swallowed and leaves the call without effect.
        /// </summary>
        public void _f35dc_(int index, PointD new_point)
        {
          try
          {
            if (this._f35b3_ == null || this._f35b3_[0]._f34df_ != _s2a_._f34db_._e191_)
              return;
            double[] numArray1 = this._f35b3_[0]._f34e8_;
            double[] numArray2 = this._f35b3_[0]._f34e9_;
            if (numArray1 == null || numArray2 == null || index < 0 || index >= numArray1.Length)
              return;
            this._f35b3_[0]._f34e8_ = new double[numArray1.Length + 1];
            this._f35b3_[0]._f34e9_ = new double[numArray2.Length + 1];
            // Copies entries 0..index unchanged. The new point then goes to index+1, and the
            // remaining entries shift up by one.
            for (int index1 = 0; index1 <= index; ++index1)
            {
              this._f35b3_[0]._f34e8_[index1] = numArray1[index1];
              this._f35b3_[0]._f34e9_[index1] = numArray2[index1];
            }
            this._f35b3_[0]._f34e8_[index + 1] = new_point.X;
            this._f35b3_[0]._f34e9_[index + 1] = new_point.Y;
            for (int index2 = index + 1; index2 < numArray1.Length; ++index2)
            {
              this._f35b3_[0]._f34e8_[index2 + 1] = numArray1[index2];
              this._f35b3_[0]._f34e9_[index2 + 1] = numArray2[index2];
            }
          }
          catch
          {
          }
        }

        /// <summary>
        /// Removes the vertex at index from the first _e191_ primitive, but only while more than
        /// two vertices exist. For example, [0,10,20] without index 1 becomes [0,20], while a
        /// two-vertex shape is left alone and returns false. Out-of-range indexes, other primitive
        /// types and exceptions also return false.
        /// </summary>
        public bool _f35dd_(int index)
        {
          try
          {
            if (this._f35b3_ != null)
            {
              if (this._f35b3_[0]._f34df_ == _s2a_._f34db_._e191_)
              {
                double[] numArray1 = this._f35b3_[0]._f34e8_;
                double[] numArray2 = this._f35b3_[0]._f34e9_;
                if (numArray1 != null && numArray2 != null && index >= 0 && index < numArray1.Length)
                {
                  if (numArray1.Length > 2)
                  {
                    this._f35b3_[0]._f34e8_ = new double[numArray1.Length - 1];
                    this._f35b3_[0]._f34e9_ = new double[numArray2.Length - 1];
                    for (int index1 = 0; index1 < index; ++index1)
                    {
                      this._f35b3_[0]._f34e8_[index1] = numArray1[index1];
                      this._f35b3_[0]._f34e9_[index1] = numArray2[index1];
                    }
                    for (int index2 = index + 1; index2 < numArray1.Length; ++index2)
                    {
                      this._f35b3_[0]._f34e8_[index2 - 1] = numArray1[index2];
                      this._f35b3_[0]._f34e9_[index2 - 1] = numArray2[index2];
                    }
                    return true;
                  }
                }
              }
            }
          }
          catch
          {
          }
          return false;
        }

        /// <summary>
        /// Detaches con by clearing its layer and rebuilding the array without it. An array left
        /// empty becomes null rather than zero-length. The result is true both when con was removed
        /// and when it was not present. Only an exception yields false.
        /// </summary>
        public bool _ff67_(FTConnector con)
        {
          try
          {
            if (this._f35b5_ != null)
            {
              foreach (FTConnector ftConnector in this._f35b5_)
              {
                if (con == ftConnector)
                {
                  con.layer = (ComponentGraphics._c1a4_) null;
                  List<FTConnector> ftConnectorList = new List<FTConnector>(this._f35b5_.Length);
                  ftConnectorList.AddRange((IEnumerable<FTConnector>) this._f35b5_);
                  ftConnectorList.Remove(con);
                  if (ftConnectorList.Count == 0)
                  {
                    // Assigning through the property reruns its setter, which sets the layer of
                    // every remaining connector to this layer again.
                    this._f35b5_ = (FTConnector[]) null;
                  }
                  else
                  {
                    this._f35b5_ = new FTConnector[ftConnectorList.Count];
                    ftConnectorList.CopyTo(this._f35b5_);
                  }
                  return true;
                }
              }
            }
          }
          catch
          {
            return false;
          }
          this._f35ba_ = false;
          return true;
        }

        /// <summary>
        /// Grows the connector array by one and puts con in the last slot. A null con throws at the
        /// first line and is reported as false, leaving the array unchanged.
        /// </summary>
        public bool AddConnector(FTConnector con)
        {
          try
          {
            con.layer = this;
            if (this._f35b5_ == null)
            {
              this._f35b5_ = new FTConnector[1];
            }
            else
            {
              FTConnector[] ftConnectorArray = new FTConnector[this._f35b5_.Length + 1];
              this._f35b5_.CopyTo((Array) ftConnectorArray, 0);
              this._f35b5_ = ftConnectorArray;
            }
            this._f35b5_[this._f35b5_.Length - 1] = con;
          }
          catch
          {
            return false;
          }
          this._f35ba_ = false;
          return true;
        }

        /// <summary>
        /// Assigns layer and component to every connector in cons, then appends them after the
        /// existing ones. For example, 2 existing plus 3 new gives 5, with cons copied from index
        /// 2. The first assignment stores the caller's array through Clone, so the layer does not
        /// share it. A null array or a null entry throws and returns false.
        /// </summary>
        public bool _f35df_(FTConnector[] cons, SydaRo comp)
        {
          try
          {
            foreach (FTConnector ftConnector in cons)
            {
              ftConnector.layer = this;
              ftConnector.component = comp;
            }
            if (this._f35b5_ == null)
            {
              this._f35b5_ = (FTConnector[]) cons.Clone();
            }
            else
            {
              FTConnector[] ftConnectorArray = new FTConnector[this._f35b5_.Length + cons.Length];
              this._f35b5_.CopyTo((Array) ftConnectorArray, 0);
              this._f35b5_ = ftConnectorArray;
              // Here _f35b5_ already refers to the enlarged array, so its Length minus cons.Length
              // is the old count, which is where the new connectors begin.
              cons.CopyTo((Array) ftConnectorArray, this._f35b5_.Length - cons.Length);
            }
          }
          catch
          {
            return false;
          }
          this._f35ba_ = false;
          return true;
        }

        /// <summary>
        /// Replaces the connectors with the caller's own array, without copying it. The property
        /// setter sets each layer, and this loop sets each component. Null entries are skipped.
        /// </summary>
        public bool _f35e0_(FTConnector[] cons, SydaRo comp)
        {
          try
          {
            this._f35b5_ = cons;
            if (this._f35b5_ != null)
            {
              foreach (FTConnector ftConnector in this._f35b5_)
              {
                if (ftConnector != null)
                  ftConnector.component = comp;
              }
            }
          }
          catch
          {
            return false;
          }
          this._f35ba_ = false;
          return true;
        }

        /// <summary>
        /// Returns false only when the layer has no primitives. On a match with the stored
        /// parameters the primitives are not redrawn. Otherwise _fdc2_ is cleared and stamped with
        /// the current parameters, and each primitive is drawn with temporary overrides. Whenever
        /// neither SharedResources._f31bb_ nor SharedResources.SVG is set, _fdc2_.Draw then blits
        /// the stored result, clipped to _fdef_.
        /// </summary>
        public bool Draw(
          Graphics g,
          PointD ori_point,
          PointD ref_point,
          double _f141a_,
          double _f141b_,
          double c_rotation,
          double zoom,
          PointF _fd7c_,
          ComponentGraphics._c1a4_._c1a7_ options,
          Color _f217f_)
        {
          if (this._f35b3_ != null)
          {
            // Tells the primitives through the shared options whether this layer has hatching.
            options._f35d1_ = this.Hatching != null;
            if (!this._f3486_(zoom, _f141a_, _f141b_, c_rotation))
            {
              if (this._fdc2_ != null)
              {
                this._fdc2_.Clear(true);
                // The stored reference is in whole device pixels. For example, ori_point.X = 10,
                // zoom = 2 and _fd7c_.X = 5 give 25.
                this._fdc2_.reference_x = (int) (ori_point.X * zoom + (double) _fd7c_.X);
                this._fdc2_.reference_y = (int) (ori_point.Y * zoom + (double) _fd7c_.Y);
                this._fdc2_.l_scale_x = this._f248_;
                this._fdc2_.l_scale_y = this._f249_;
                this._fdc2_.l_dx = _f141a_;
                this._fdc2_.l_scale = _f141b_;
                this._fdc2_.l_rot = this.rotation;
                this._fdc2_.l_dy = c_rotation;
                this._fdc2_.color = _f217f_;
                this._fdc2_.zoom = zoom;
              }
              // With neither SharedResources._f31bb_ nor SVG set, _fdc2_ is exposed through
              // SharedResources._f31c4_ while the primitives draw, and it is reset to null after
              // the loop.
              if (SharedResources._f31bb_ == null && SharedResources.SVG == null)
                SharedResources._f31c4_ = SharedResources._f31b9_ ? this._fdc2_ : (GalriVia.ComponentGraphics) null;
              if (SharedResources._f31e0_ && SharedResources.dpi_scale < 1.5)
                g.SmoothingMode = SmoothingMode.HighQuality;
              bool flag = true;
              double num = options._f35ce_;
              LineStyle style = options._f217e_;
              // A non-transparent color in the options takes precedence over the _f217f_ argument.
              if (!FTCompare._f3e3d_(options._f217f_, Color.Transparent))
                _f217f_ = options._f217f_;
              for (int index = 0; index < this._f35b3_.Length; ++index)
              {
                bool r = false;
                // Marker primitives are drawn only when options._f35c9_ is set.
                if (options._f35c9_ || this._f35b3_[index]._f34df_ != _s2a_._f34db_.Marker)
                {
                  // The override branch runs when any override is active: a non-transparent color,
                  // a thickness of zero or more, a concrete line style, or the _fdf0_
                  // black-to-white swap.
                  if (!FTCompare._f3e3d_(_f217f_, Color.Transparent) || num >= 0.0 || style != LineStyle.STY_NO_VALUE || options._fdf0_)
                  {
                    Color color1 = this._f35b3_[index].color;
                    Color color2 = this._f35b3_[index]._f2cdf_;
                    Color color3 = color1;
                    Color color4 = color2;
                    // With _fdf0_, black in either primitive color is drawn as white. Other colors
                    // keep their value unless the override color replaces them.
                    if (options._fdf0_)
                    {
                      if (FTCompare._f3e3d_(color1, Color.Black))
                        color3 = Color.White;
                      if (FTCompare._f3e3d_(color2, Color.Black))
                        color4 = Color.White;
                    }
                    // The override color replaces only non-transparent primitive colors, so
                    // transparent fills or outlines stay transparent. For example, a red outline
                    // with a blue override draws blue, and a transparent fill stays transparent.
                    this._f35b3_[index].color = !FTCompare._f3e3d_(_f217f_, Color.Transparent) && !FTCompare._f3e3d_(color1, Color.Transparent) ? _f217f_ : color3;
                    this._f35b3_[index]._f2cdf_ = !FTCompare._f3e3d_(color4, Color.Transparent) && !FTCompare._f3e3d_(_f217f_, Color.Transparent) ? _f217f_ : color4;
                    double thickness = this._f35b3_[index].thickness;
                    LineStyle style1 = this._f35b3_[index].style;
                    // A negative override thickness means "keep the primitive's own thickness".
                    this._f35b3_[index].thickness = num >= 0.0 ? num : thickness;
                    if (style != LineStyle.STY_NO_VALUE)
                      this._f35b3_[index].style = style;
                    // options._f35c8_ decides whether the layer offset _fd13_/_fd14_ is added to
                    // the reference point passed to the primitive.
                    r = !options._f35c8_ ? this._f35b3_[index].Draw(g, new PointD(ori_point.X, ori_point.Y), ref_point, new PointD(this.reference_x, this.reference_y), _f141a_, this._f248_, _f141b_, this._f249_, c_rotation, this.rotation, zoom, _fd7c_, options) : this._f35b3_[index].Draw(g, new PointD(ori_point.X, ori_point.Y), ref_point, new PointD(this.reference_x + this._fd13_, this.reference_y + this._fd14_), _f141a_, this._f248_, _f141b_, this._f249_, c_rotation, this.rotation, zoom, _fd7c_, options);
                    // Restores the primitive's stored color, second color, thickness and style, so
                    // the overrides last only for this one draw.
                    this._f35b3_[index].color = color1;
                    this._f35b3_[index]._f2cdf_ = color2;
                    this._f35b3_[index].thickness = thickness;
                    this._f35b3_[index].style = style1;
                  }
                  else
                    r = !options._f35c8_ ? this._f35b3_[index].Draw(g, new PointD(ori_point.X, ori_point.Y), ref_point, new PointD(this.reference_x, this.reference_y), _f141a_, this._f248_, _f141b_, this._f249_, c_rotation, this.rotation, zoom, _fd7c_, options) : this._f35b3_[index].Draw(g, new PointD(ori_point.X, ori_point.Y), ref_point, new PointD(this.reference_x + this._fd13_, this.reference_y + this._fd14_), _f141a_, this._f248_, _f141b_, this._f249_, c_rotation, this.rotation, zoom, _fd7c_, options);
                }
                if (!r)
                  flag = false;
              }
              if (SharedResources._f31bb_ == null && SharedResources.SVG == null)
              {
                // If any primitive failed, the stored zoom is set to 0. The next _f3486_ then
                // fails for any non-zero zoom and forces a full redraw.
                if (!flag && this._fdc2_ != null)
                  this._fdc2_.zoom = 0.0;
                SharedResources._f31c4_ = (GalriVia.ComponentGraphics) null;
              }
              else if (SharedResources._f31c4_ != null)
              {
                // In the other mode the collected output is drawn straight away at the origin and
                // then cleared with Clear(false).
                SharedResources._f31c4_.Draw(g, 0, 0, new RectangleD());
                SharedResources._f31c4_.Clear(false);
              }
            }
            if (this._fdc2_ != null && SharedResources._f31bb_ == null && SharedResources.SVG == null)
            {
              RectangleD bb = new RectangleD();
              // _fdef_ is mapped into device space with the layer's x/y scale, reference point,
              // origin, zoom and pixel offset. Rotation is not applied here. For example, ori 0,
              // ref 0, reference_x 10, _f141a_ 2, _fdef_.X 5, zoom 1 and offset 0 give X = 30. The
              // box is then inflated by 1 on each side.
              if (this._fdef_.Width > 0.0 && this._fdef_.Height > 0.0)
              {
                bb = this._fdef_;
                bb.Location = new PointD((ori_point.X + (ref_point.X + this.reference_x * _f141a_ + bb.X * _f141a_)) * zoom + (double) _fd7c_.X, (ori_point.Y + (ref_point.Y + this.reference_y * _f141b_ + bb.Y * _f141b_)) * zoom + (double) _fd7c_.Y);
                bb.Width = bb.Width * _f141a_ * zoom;
                bb.Height = bb.Height * _f141b_ * zoom;
                bb.Inflate(1.0, 1.0);
              }
              this._fdc2_.Draw(g, (int) (ori_point.X * zoom + (double) _fd7c_.X), (int) (ori_point.Y * zoom + (double) _fd7c_.Y), bb);
            }
          }
          return this._f35b3_ != null;
        }

        /// <summary>
        /// Draws one arbitrary primitive through this layer's transform. The layer reference is
        /// added to ref_point, the scales are multiplied and the rotations are added. There are no
        /// color overrides and no use of _fdc2_, and the result is always true.
        /// </summary>
        public bool Draw(
          Graphics g,
          _s2a_ prim,
          PointD ori_point,
          PointD ref_point,
          double _f141a_,
          double _f141b_,
          double c_rotation,
          double zoom,
          PointF _fd7c_,
          ComponentGraphics._c1a4_._c1a7_ options)
        {
          if (options._f35c8_)
            prim.Draw(g, new PointD(ori_point.X + this._fd13_, ori_point.Y + this._fd14_), new PointD(ref_point.X + this.reference_x, ref_point.Y + this.reference_y), _f141a_ * this._f248_, _f141b_ * this._f249_, c_rotation + this.rotation, zoom, _fd7c_, options);
          else
            prim.Draw(g, new PointD(ori_point.X, ori_point.Y), new PointD(ref_point.X + this.reference_x, ref_point.Y + this.reference_y), _f141a_ * this._f248_, _f141b_ * this._f249_, c_rotation + this.rotation, zoom, _fd7c_, options);
          return true;
        }

        /// <summary>
        /// options._f35c7_ and options._f35c6_ choose whether the layer's rotation and scales enter
        /// the extent. Changing that choice invalidates the cache. Primitives count when
        /// SharedResources._f31da_ is set, or when their _f3fd_ is below 1 and _f34e6_ is clear.
        /// Connectors count when SharedResources._f31d9_ is set or there are no primitives. With
        /// primitives present but none counting and no connectors, the ±1E+12 starting bounds
        /// remain in the result.
        /// </summary>
        public RectangleD GetRealExtent(ComponentGraphics._c1a4_._c1a7_ options)
        {
          double rot = options._f35c7_ ? this.rotation : 0.0;
          double sx = options._f35c6_ ? this._f248_ : 1.0;
          double sy = options._f35c6_ ? this._f249_ : 1.0;
          if (rot != this._f35bb_ || sx != this._f35bc_ || sy != this._f35bd_)
            this._f35ba_ = false;
          if (!this._f35ba_)
          {
            double num1 = 1E+12;
            double num2 = 1E+12;
            double num3 = -1E+12;
            double num4 = -1E+12;
            if (this._f35b3_ != null)
            {
              for (int index = 0; index < this.get_prim_count; ++index)
              {
                if (SharedResources._f31da_ || this._f35b3_[index]._f3fd_ < 1L && !this._f35b3_[index]._f34e6_)
                {
                  RectangleD primExtent = this._f35b3_[index].GetRealExtent(rot, sx, sy, this.Hatching != null);
                  num1 = Math.Min(num1, primExtent.X);
                  num2 = Math.Min(num2, primExtent.Y);
                  num3 = Math.Max(num3, primExtent.X + primExtent.Width);
                  num4 = Math.Max(num4, primExtent.Y + primExtent.Height);
                }
              }
            }
            // With options._f35c0_, the box is clamped to _fdef_ on every side, so the extent
            // never reaches past the clip rectangle.
            if (options._f35c0_ && this._fdef_.Width > 0.0 && this._fdef_.Height > 0.0)
            {
              if (num1 < this._fdef_.Left)
                num1 = this._fdef_.Left;
              if (num3 > this._fdef_.Right)
                num3 = this._fdef_.Right;
              if (num2 < this._fdef_.Top)
                num2 = this._fdef_.Top;
              if (num4 > this._fdef_.Bottom)
                num4 = this._fdef_.Bottom;
            }
            if (SharedResources._f31d9_ || this._f35b3_ == null)
            {
              if (this._f35b5_ != null)
              {
                foreach (FTConnector ftConnector in this._f35b5_)
                {
                  // Each connector adds a 10-unit square centred on its _f386d_ point. For
                  // example, a connector at (20,30) spans 15..25 by 25..35.
                  num1 = Math.Min(num1, ftConnector.GraphProps._f386d_.X - 5.0);
                  num2 = Math.Min(num2, ftConnector.GraphProps._f386d_.Y - 5.0);
                  num3 = Math.Max(num3, ftConnector.GraphProps._f386d_.X + 5.0);
                  num4 = Math.Max(num4, ftConnector.GraphProps._f386d_.Y + 5.0);
                }
              }
            }
            // A layer with neither primitives nor connectors reports an empty rectangle at the
            // reference point, not the ±1E+12 starting bounds.
            if (this._f35b3_ == null && this._f35b5_ == null)
              num1 = num2 = num3 = num4 = 0.0;
            this._f35ba_ = true;
            this._f35bb_ = rot;
            this._f35bc_ = sx;
            this._f35bd_ = sy;
            this.extent = new RectangleD(num1, num2, num3 - num1, num4 - num2);
          }
          // The cached box is stored relative to the layer. The reference point and the
          // _fd13_/_fd14_ offset are added on each call, regardless of the options.
          return new RectangleD(this.extent.X + this.reference_x + this._fd13_, this.extent.Y + this.reference_y + this._fd14_, this.extent.Width, this.extent.Height);
        }

        /// <summary>
        /// Default query with every option flag set.
        /// </summary>
        public RectangleD GetRealExtent() => this.GetRealExtent(new ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true));

        /// <summary>
        /// Uniform scaling of the layer's geometry. A factor within FTCompare._f39d2_ of 1 changes
        /// nothing and returns false. Otherwise the reference point, _f35b7_,
        /// reference_y_before_move, each primitive, both connector points and, if requested,
        /// connector line segments are scaled. For example, scale 2 turns reference_x 3 into 6. The
        /// result reports whether any primitives exist.
        /// </summary>
        public bool _f35e2_(double scale, bool scale_line_segments)
        {
          if (FTCompare._f39d2_(scale, 1f))
            return false;
          this.reference_x *= scale;
          this.reference_y *= scale;
          this._f35b7_ *= scale;
          this.reference_y_before_move *= scale;
          for (int index = 0; index < this.get_prim_count; ++index)
            this._f35b3_[index]._f359c_(scale);
          if (this._f35b5_ != null)
          {
            foreach (FTConnector ftConnector in this._f35b5_)
            {
              ftConnector.GraphProps._f386d_.X *= scale;
              ftConnector.GraphProps._f386d_.Y *= scale;
              ftConnector.GraphProps._f386e_.X *= scale;
              ftConnector.GraphProps._f386e_.Y *= scale;
              if (ftConnector.line != null && scale_line_segments && ftConnector.line != null)
                ftConnector.line._f3374_(scale);
            }
          }
          this._f35ba_ = false;
          return this.get_prim_count > 0;
        }

        /// <summary>
        /// Per-axis version of the scaling above. The reference point is scaled only when
        /// scale_reference is set, and only the _f386d_ connector point is scaled. It returns false
        /// without change only when both factors are within tolerance of 1.
        /// </summary>
        public bool _f35e2_(double _f248_, double _f249_, bool scale_reference, bool scale_line_segments)
        {
          if (FTCompare._f39d2_(_f248_, 1f) && FTCompare._f39d2_(_f249_, 1f))
            return false;
          if (scale_reference)
          {
            this.reference_x *= _f248_;
            this.reference_y *= _f249_;
          }
          for (int index = 0; index < this.get_prim_count; ++index)
            this._f35b3_[index]._f359c_(_f248_, _f249_);
          if (this._f35b5_ != null)
          {
            foreach (FTConnector ftConnector in this._f35b5_)
            {
              ftConnector.GraphProps._f386d_.X *= _f248_;
              ftConnector.GraphProps._f386d_.Y *= _f249_;
              if (scale_line_segments && ftConnector.line != null)
                ftConnector.line._f3374_(_f248_, _f249_);
            }
          }
          this._f35ba_ = false;
          return this.get_prim_count > 0;
        }

        /// <summary>
        /// Rotates primitives and connector points by the given angle, skipping angles within
        /// tolerance of 0 or 360. Both new coordinates are computed from the old X and Y before
        /// either is written. Assigning X first would otherwise feed the rotated X into the Y
        /// calculation.
        /// </summary>
        public bool _f35e3_(double rotation)
        {
          if (FTCompare._f39d2_(rotation, 0.0f) || FTCompare._f39d2_(rotation, 360f))
            return false;
          for (int index = 0; index < this.get_prim_count; ++index)
            this._f35b3_[index]._f3598_(rotation);
          if (this._f35b5_ != null)
          {
            foreach (FTConnector ftConnector in this._f35b5_)
            {
              double num1 = FTObject._f33ba_(1, rotation, ftConnector.GraphProps._f386d_.X, ftConnector.GraphProps._f386d_.Y);
              double num2 = FTObject._f33ba_(0, rotation, ftConnector.GraphProps._f386d_.X, ftConnector.GraphProps._f386d_.Y);
              ftConnector.GraphProps._f386d_.X = num1;
              ftConnector.GraphProps._f386d_.Y = num2;
            }
          }
          this._f35ba_ = false;
          return this.get_prim_count > 0;
        }

        /// <summary>
        /// Translates every primitive and every connector's _f386d_ point by the same offset. The
        /// layer's own reference point stays where it is.
        /// </summary>
        public bool _f359e_(double _fd13_, double _fd14_)
        {
          for (int index = 0; index < this.get_prim_count; ++index)
            this._f35b3_[index]._f359e_(_fd13_, _fd14_);
          if (this._f35b5_ != null)
          {
            foreach (FTConnector ftConnector in this._f35b5_)
              ftConnector.GraphProps._f386d_ += new _s20_(_fd13_, _fd14_);
          }
          this._f35ba_ = false;
          return this.get_prim_count > 0;
        }

        /// <summary>
        /// Returns the first connector whose _f274a_ equals type, in array order. It returns null
        /// when there are none or no match, and also if an exception occurs.
        /// </summary>
        public FTConnector _f35e4_(FTObject._c2e0_ type)
        {
          try
          {
            if (this._f35b5_ != null)
            {
              foreach (FTConnector ftConnector in this._f35b5_)
              {
                if (ftConnector._f274a_ == type)
                  return ftConnector;
              }
            }
          }
          catch
          {
          }
          return (FTConnector) null;
        }

        /// <summary>
        /// Finds the first connector whose extent centre, measured from its Origin, lies within
        /// tolerance _f2de7_ of point. Rotation, scale and offset are set to neutral values only
        /// for the scan when the options exclude them, and restored afterwards. Restoring through
        /// the setters clears _f35ba_. With no match, hit_point holds the centre of the last
        /// connector tested.
        /// </summary>
        public FTConnector _fe7a_(
          PointD point,
          PointD o,
          out PointD hit_point,
          double _f2de7_,
          ComponentGraphics._c1a4_._c1a7_ options)
        {
          hit_point = new PointD();
          FTConnector ftConnector1 = (FTConnector) null;
          if (this._f35b5_ != null && this.visible)
          {
            double rotation = this.rotation;
            double f248 = this._f248_;
            double f249 = this._f249_;
            double fd13 = this._fd13_;
            double fd14 = this._fd14_;
            if (!options._f35c8_)
              this._fd14_ = this._fd13_ = 0.0;
            if (!options._f35c7_)
              this.rotation = 0.0;
            if (!options._f35c6_)
              this._f249_ = this._f248_ = 1.0;
            foreach (FTConnector ftConnector2 in this._f35b5_)
            {
              hit_point = new PointD(ftConnector2.Origin.X + ftConnector2.GraphProps.extent.Width / 2.0, ftConnector2.Origin.Y + ftConnector2.GraphProps.extent.Height / 2.0);
              if (FTCompare._f3e3c_(hit_point, point, _f2de7_))
              {
                ftConnector1 = ftConnector2;
                break;
              }
            }
            this.rotation = rotation;
            this._f248_ = f248;
            this._f249_ = f249;
            this._fd13_ = fd13;
            this._fd14_ = fd14;
          }
          return ftConnector1;
        }

        /// <summary>
        /// Collects every connector whose extent centre lies inside rect, with the edges counted as
        /// inside. For example, rect (0,0,10,10) includes a centre at (10,5). The layer's transform
        /// fields are neutralised and restored the same way as in the hit test.
        /// </summary>
        public List<FTConnector> _f35ea_(
          RectangleD rect,
          PointD o,
          ComponentGraphics._c1a4_._c1a7_ options)
        {
          List<FTConnector> ftConnectorList = new List<FTConnector>();
          if (this._f35b5_ != null && this.visible)
          {
            double rotation = this.rotation;
            double f248 = this._f248_;
            double f249 = this._f249_;
            double fd13 = this._fd13_;
            double fd14 = this._fd14_;
            if (!options._f35c8_)
              this._fd14_ = this._fd13_ = 0.0;
            if (!options._f35c7_)
              this.rotation = 0.0;
            if (!options._f35c6_)
              this._f249_ = this._f248_ = 1.0;
            foreach (FTConnector ftConnector in this._f35b5_)
            {
              PointD point = new PointD(ftConnector.Origin.X + ftConnector.GraphProps.extent.Width / 2.0, ftConnector.Origin.Y + ftConnector.GraphProps.extent.Height / 2.0);
              if (point.X >= rect.X && point.X <= rect.X + rect.Width && point.Y >= rect.Y && point.Y <= rect.Y + rect.Height)
                ftConnectorList.Add(ftConnector);
            }
            this.rotation = rotation;
            this._f248_ = f248;
            this._f249_ = f249;
            this._fd13_ = fd13;
            this._fd14_ = fd14;
          }
          return ftConnectorList;
        }
      }
    }
  }
}
