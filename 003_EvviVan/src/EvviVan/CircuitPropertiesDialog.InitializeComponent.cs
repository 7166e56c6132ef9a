/*
 * Builds the dialog's tabs, controls and event wiring while layout is suspended, then resumes
 * layout.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Win32;
using GalriVia;

namespace EvviVan
{
	public partial class CircuitPropertiesDialog : Form
	{
		/// <summary>
		/// The layer control receives 256 freshly created layer objects.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle cellStyle_task = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitPropertiesDialog));
			GalriVia.FTCircuit._c161_ layer1 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer2 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer3 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer4 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer5 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer6 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer7 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer8 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer9 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer10 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer11 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer12 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer13 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer14 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer15 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer16 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer17 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer18 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer19 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer20 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer21 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer22 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer23 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer24 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer25 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer26 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer27 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer28 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer29 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer30 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer31 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer32 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer33 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer34 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer35 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer36 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer37 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer38 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer39 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer40 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer41 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer42 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer43 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer44 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer45 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer46 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer47 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer48 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer49 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer50 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer51 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer52 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer53 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer54 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer55 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer56 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer57 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer58 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer59 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer60 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer61 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer62 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer63 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer64 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer65 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer66 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer67 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer68 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer69 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer70 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer71 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer72 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer73 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer74 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer75 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer76 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer77 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer78 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer79 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer80 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer81 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer82 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer83 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer84 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer85 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer86 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer87 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer88 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer89 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer90 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer91 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer92 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer93 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer94 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer95 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer96 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer97 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer98 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer99 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer100 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer101 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer102 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer103 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer104 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer105 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer106 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer107 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer108 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer109 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer110 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer111 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer112 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer113 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer114 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer115 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer116 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer117 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer118 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer119 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer120 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer121 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer122 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer123 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer124 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer125 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer126 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer127 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer128 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer129 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer130 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer131 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer132 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer133 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer134 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer135 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer136 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer137 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer138 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer139 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer140 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer141 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer142 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer143 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer144 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer145 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer146 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer147 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer148 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer149 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer150 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer151 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer152 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer153 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer154 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer155 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer156 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer157 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer158 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer159 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer160 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer161 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer162 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer163 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer164 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer165 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer166 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer167 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer168 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer169 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer170 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer171 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer172 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer173 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer174 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer175 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer176 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer177 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer178 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer179 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer180 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer181 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer182 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer183 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer184 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer185 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer186 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer187 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer188 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer189 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer190 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer191 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer192 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer193 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer194 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer195 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer196 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer197 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer198 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer199 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer200 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer201 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer202 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer203 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer204 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer205 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer206 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer207 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer208 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer209 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer210 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer211 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer212 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer213 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer214 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer215 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer216 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer217 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer218 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer219 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer220 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer221 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer222 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer223 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer224 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer225 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer226 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer227 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer228 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer229 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer230 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer231 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer232 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer233 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer234 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer235 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer236 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer237 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer238 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer239 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer240 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer241 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer242 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer243 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer244 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer245 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer246 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer247 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer248 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer249 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer250 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer251 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer252 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer253 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer254 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer255 = new GalriVia.FTCircuit._c161_();
			GalriVia.FTCircuit._c161_ layer256 = new GalriVia.FTCircuit._c161_();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK = new System.Windows.Forms.Button();
			this._f2a0e_ = new System.Windows.Forms.DataGridView();
			this._f16be_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._f16bf_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Task = new System.Windows.Forms.DataGridViewButtonColumn();
			this.Inherit = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
			this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._f27d8_ = new System.Windows.Forms.Button();
			this._f27d6_ = new System.Windows.Forms.PictureBox();
			this._f27d9_ = new System.Windows.Forms.TextBox();
			this._f413_ = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this._f27e0_ = new System.Windows.Forms.Button();
			this._f2a12_ = new System.Windows.Forms.Button();
			this._f2a11_ = new System.Windows.Forms.CheckBox();
			this._f27db_ = new System.Windows.Forms.Button();
			this._f2a10_ = new System.Windows.Forms.Button();
			this._f2a0f_ = new System.Windows.Forms.GroupBox();
			this._f2a30_ = new System.Windows.Forms.TextBox();
			this._f2a31_ = new System.Windows.Forms.Label();
			this._f323_ = new System.Windows.Forms.Button();
			this._f2732_ = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._f2a13_ = new System.Windows.Forms.TabControl();
			this._f2a39_ = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._f2a3e_ = new System.Windows.Forms.Button();
			this._f2a14_ = new System.Windows.Forms.TabPage();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonShowTranslationTable = new System.Windows.Forms.ToolStripButton();
			this._f2a16_ = new System.Windows.Forms.TabPage();
			this._f2a1d_ = new System.Windows.Forms.CheckBox();
			this._f26f_ = new System.Windows.Forms.GroupBox();
			this._f2a19_ = new System.Windows.Forms.Panel();
			this._f1874_ = new System.Windows.Forms.RadioButton();
			this._f1873_ = new System.Windows.Forms.RadioButton();
			this._f26c_ = new System.Windows.Forms.GroupBox();
			this._f186e_ = new System.Windows.Forms.TextBox();
			this._f3a1_ = new System.Windows.Forms.ComboBox();
			this._f186f_ = new System.Windows.Forms.TextBox();
			this._f3a5_ = new System.Windows.Forms.Label();
			this._f2b3_ = new System.Windows.Forms.Label();
			this._f2a17_ = new System.Windows.Forms.RadioButton();
			this._f2a18_ = new System.Windows.Forms.RadioButton();
			this._f1871_ = new System.Windows.Forms.ComboBox();
			this._f2a32_ = new System.Windows.Forms.TabPage();
			this._f2a4f_ = new System.Windows.Forms.CheckBox();
			this._f2a3a_ = new System.Windows.Forms.RadioButton();
			this._f2a3b_ = new System.Windows.Forms.RadioButton();
			this._f2a3c_ = new System.Windows.Forms.RadioButton();
			this._f2a33_ = new System.Windows.Forms.Button();
			this._f25c8_ = new System.Windows.Forms.GroupBox();
			this._f25cd_ = new System.Windows.Forms.CheckBox();
			this._f273_ = new System.Windows.Forms.Label();
			this._f25cc_ = new System.Windows.Forms.TextBox();
			this._f25ca_ = new System.Windows.Forms.ComboBox();
			this._f2c5_ = new System.Windows.Forms.Label();
			this._f25c5_ = new System.Windows.Forms.NumericUpDown();
			this._f2cc_ = new System.Windows.Forms.Label();
			this._f25c7_ = new System.Windows.Forms.GroupBox();
			this._f25ce_ = new System.Windows.Forms.CheckBox();
			this._f2c8_ = new System.Windows.Forms.Label();
			this._f25cb_ = new System.Windows.Forms.TextBox();
			this._f25c9_ = new System.Windows.Forms.ComboBox();
			this._f2ca_ = new System.Windows.Forms.Label();
			this._f25c6_ = new System.Windows.Forms.NumericUpDown();
			this._f2cf_ = new System.Windows.Forms.Label();
			this._f2529_ = new System.Windows.Forms.TabPage();
			this._f2a51_ = new System.Windows.Forms.Button();
			this._f2a52_ = new System.Windows.Forms.Button();
			this._f252a_ = new System.Windows.Forms.GroupBox();
			this._f198f_ = new System.Windows.Forms.ComboBox();
			this._f1996_ = new DrawingLayerCtrl._c62_();
			this._f252b_ = new System.Windows.Forms.GroupBox();
			this._f1992_ = new System.Windows.Forms.RadioButton();
			this._f1993_ = new System.Windows.Forms.RadioButton();
			this._f2a50_ = new System.Windows.Forms.CheckBox();
			this._f1994_ = new System.Windows.Forms.CheckBox();
			this._f24ce_ = new System.Windows.Forms.TabPage();
			this._f2a68_ = new System.Windows.Forms.Button();
			this._f2a49_ = new System.Windows.Forms.Button();
			this._f2a40_ = new System.Windows.Forms.Button();
			this._f266_ = new System.Windows.Forms.Label();
			this._f24f3_ = new System.Windows.Forms.GroupBox();
			this._f24ec_ = new System.Windows.Forms.ComboBox();
			this._f16b9_ = new System.Windows.Forms.ComboBox();
			this._f278_ = new System.Windows.Forms.Label();
			this._f2628_ = new System.Windows.Forms.ComboBox();
			this._f16b8_ = new System.Windows.Forms.CheckBox();
			this._f24e6_ = new System.Windows.Forms.TabPage();
			this._f2a72_ = new System.Windows.Forms.GroupBox();
			this._f2a73_ = new System.Windows.Forms.CheckBox();
			this._f2a74_ = new System.Windows.Forms.CheckBox();
			this._f2a47_ = new System.Windows.Forms.Button();
			this._f2a3f_ = new System.Windows.Forms.Button();
			this._f31d_ = new System.Windows.Forms.GroupBox();
			this._f2a27_ = new System.Windows.Forms.CheckBox();
			this._f9f2_ = new System.Windows.Forms.TextBox();
			this._f319_ = new System.Windows.Forms.GroupBox();
			this._f2a28_ = new System.Windows.Forms.CheckBox();
			this._f9f1_ = new System.Windows.Forms.TextBox();
			this._f272_ = new System.Windows.Forms.GroupBox();
			this._f2a29_ = new System.Windows.Forms.CheckBox();
			this._f9f3_ = new System.Windows.Forms.TextBox();
			this._f2a26_ = new System.Windows.Forms.CheckBox();
			this.DesignationFormatControl = new DsgnCtrl.DesignationFormatControl();
			this._f24f4_ = new System.Windows.Forms.TabPage();
			this._f2a48_ = new System.Windows.Forms.Button();
			this._f2a41_ = new System.Windows.Forms.Button();
			this._f2a2f_ = new RefCtrl.CrossReferenceFormatControl();
			this._f2a2e_ = new System.Windows.Forms.CheckBox();
			this._f2a1a_ = new System.Windows.Forms.TabPage();
			this._f2a4c_ = new System.Windows.Forms.Button();
			this._f2a42_ = new System.Windows.Forms.Button();
			this._f264_ = new System.Windows.Forms.GroupBox();
			this._f2629_ = new System.Windows.Forms.Label();
			this._f24d4_ = new System.Windows.Forms.CheckBox();
			this._f250e_ = new System.Windows.Forms.TabPage();
			this._f283f_ = new System.Windows.Forms.RadioButton();
			this._f2840_ = new System.Windows.Forms.RadioButton();
			this._f2a4a_ = new System.Windows.Forms.Button();
			this._f2a43_ = new System.Windows.Forms.Button();
			this._f2a34_ = new System.Windows.Forms.CheckBox();
			this._f251a_ = new OptionsGeneral();
			this._f2518_ = new System.Windows.Forms.TabPage();
			this._f2a4b_ = new System.Windows.Forms.Button();
			this._f2a44_ = new System.Windows.Forms.Button();
			this._f2a35_ = new System.Windows.Forms.CheckBox();
			this._f2519_ = new GrafcetOptionsControl();
			this._f2a36_ = new System.Windows.Forms.TabPage();
			this._f2a4d_ = new System.Windows.Forms.Button();
			this._f2a46_ = new System.Windows.Forms.Button();
			this._f251c_ = new _c2a_();
			this._f2a37_ = new System.Windows.Forms.CheckBox();
			this._f251d_ = new System.Windows.Forms.TabPage();
			this._f2a4e_ = new System.Windows.Forms.Button();
			this._f2a45_ = new System.Windows.Forms.Button();
			this._f2a38_ = new System.Windows.Forms.CheckBox();
			this._f251e_ = new _cc6_();
			this._f2a1e_ = new System.Windows.Forms.TabPage();
			this._f2a3d_ = new System.Windows.Forms.CheckBox();
			this._f2a25_ = new System.Windows.Forms.CheckBox();
			this._f274_ = new System.Windows.Forms.Label();
			this._f2a1f_ = new System.Windows.Forms.ComboBox();
			this._f2a20_ = new System.Windows.Forms.TextBox();
			this._f2a21_ = new System.Windows.Forms.RadioButton();
			this._f2a22_ = new System.Windows.Forms.RadioButton();
			this._f2a23_ = new System.Windows.Forms.RadioButton();
			this._f2a24_ = new System.Windows.Forms.RadioButton();
			this._f2a15_ = new System.Windows.Forms.TabPage();
			this._f2a2d_ = new System.Windows.Forms.GroupBox();
			this._f27b4_ = new System.Windows.Forms.Label();
			this._f422_ = new System.Windows.Forms.TextBox();
			this._f277_ = new System.Windows.Forms.Label();
			this._f2a2c_ = new System.Windows.Forms.CheckBox();
			this._f2bc_ = new System.Windows.Forms.GroupBox();
			this._f2a2a_ = new System.Windows.Forms.RadioButton();
			this._f2a2b_ = new System.Windows.Forms.RadioButton();
			this._f2a53_ = new System.Windows.Forms.TabPage();
			this._f2a67_ = new System.Windows.Forms.Button();
			this._f2a64_ = new System.Windows.Forms.Label();
			this._f2a61_ = new System.Windows.Forms.CheckBox();
			this._f2a62_ = new System.Windows.Forms.CheckBox();
			this._f2a63_ = new System.Windows.Forms.CheckBox();
			this._f2a65_ = new System.Windows.Forms.CheckBox();
			this._f2a66_ = new System.Windows.Forms.ComboBox();
			this._f2a54_ = new System.Windows.Forms.CheckBox();
			this._f2a55_ = new System.Windows.Forms.Button();
			this._f2a56_ = new System.Windows.Forms.Button();
			this._f2a57_ = new System.Windows.Forms.CheckBox();
			this._f2a58_ = new System.Windows.Forms.TabPage();
			this._f2a5d_ = new System.Windows.Forms.Button();
			this._f2a5e_ = new System.Windows.Forms.Button();
			this._f2a5b_ = new System.Windows.Forms.Button();
			this._f2a5a_ = new System.Windows.Forms.Button();
			this._f2a59_ = new System.Windows.Forms.CheckBox();
			this._f2a5c_ = new AutoDisplayAttributesCtrl._c3_();
			this._f49e_ = new System.Windows.Forms.TabPage();
			this._f2a60_ = new CompCtrls.UserControl_PropertyDefinition();
			this._f2a69_ = new System.Windows.Forms.TabPage();
			this._f2a6c_ = new System.Windows.Forms.Button();
			this._f2a6d_ = new System.Windows.Forms.Button();
			this._f2a6e_ = new System.Windows.Forms.CheckBox();
			this._f2a6f_ = new System.Windows.Forms.GroupBox();
			this._f2a70_ = new System.Windows.Forms.RadioButton();
			this._f2a71_ = new System.Windows.Forms.RadioButton();
			this._f2a6b_ = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this._f2a6a_ = new System.Windows.Forms.TextBox();
			this._f5c_ = new System.Windows.Forms.Button();
			this._fcb2_ = new System.Windows.Forms.SaveFileDialog();
			this._fa09_ = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
			this._f2a1b_ = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
			this._f2a1c_ = new GalriVia.DataGridViewDisableCheckBoxCell.DataGridViewDisableCheckBoxColumn();
			this._f2a5f_ = new System.Windows.Forms.Button();
			this._f17dd_ = new System.Windows.Forms.CheckBox();
			this.TitleLabel = new System.Windows.Forms.Label();
			this.groupBoxTextRotation = new System.Windows.Forms.GroupBox();
			this.TextRotateAlways = new System.Windows.Forms.RadioButton();
			this.RotateOpposite = new System.Windows.Forms.RadioButton();
			this.groupBoxProjectWindows = new System.Windows.Forms.GroupBox();
			this.RadioProjectWindows = new System.Windows.Forms.RadioButton();
			this.EditProjectWindows = new System.Windows.Forms.TextBox();
			this.groupBoxProjectUnix = new System.Windows.Forms.GroupBox();
			this.RadioProjectUnix = new System.Windows.Forms.RadioButton();
			this.EditProjectUnix = new System.Windows.Forms.TextBox();
			this.groupBoxProjectOther = new System.Windows.Forms.GroupBox();
			this.RadioProjectOther = new System.Windows.Forms.RadioButton();
			this.EditProjectOther = new System.Windows.Forms.TextBox();
			this.checkBoxCircuitIsTemplate = new System.Windows.Forms.CheckBox();
			this.checkBoxDontTransferIntoStructure = new System.Windows.Forms.CheckBox();
			this.ShowDescription = new System.Windows.Forms.CheckBox();
			this.ShowDesignation = new System.Windows.Forms.CheckBox();
			this.ShowPageFormat = new System.Windows.Forms.CheckBox();
			this.ShowArchive = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this._f2a0e_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._f27d6_)).BeginInit();
			this._f2a0f_.SuspendLayout();
			this._f2a13_.SuspendLayout();
			this._f2a39_.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this._f2a14_.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this._f2a16_.SuspendLayout();
			this._f26f_.SuspendLayout();
			this._f26c_.SuspendLayout();
			this._f2a32_.SuspendLayout();
			this._f25c8_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._f25c5_)).BeginInit();
			this._f25c7_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._f25c6_)).BeginInit();
			this._f2529_.SuspendLayout();
			this._f252a_.SuspendLayout();
			this._f252b_.SuspendLayout();
			this._f24ce_.SuspendLayout();
			this._f24f3_.SuspendLayout();
			this._f24e6_.SuspendLayout();
			this._f2a72_.SuspendLayout();
			this._f31d_.SuspendLayout();
			this._f319_.SuspendLayout();
			this._f272_.SuspendLayout();
			this._f24f4_.SuspendLayout();
			this._f2a1a_.SuspendLayout();
			this._f264_.SuspendLayout();
			this._f250e_.SuspendLayout();
			this._f2518_.SuspendLayout();
			this._f2a36_.SuspendLayout();
			this._f251d_.SuspendLayout();
			this._f2a1e_.SuspendLayout();
			this._f2a15_.SuspendLayout();
			this._f2a2d_.SuspendLayout();
			this._f2bc_.SuspendLayout();
			this._f2a53_.SuspendLayout();
			this._f2a58_.SuspendLayout();
			this._f49e_.SuspendLayout();
			this._f2a69_.SuspendLayout();
			this._f2a6f_.SuspendLayout();
			this.groupBoxTextRotation.SuspendLayout();
			this.groupBoxProjectWindows.SuspendLayout();
			this.groupBoxProjectUnix.SuspendLayout();
			this.groupBoxProjectOther.SuspendLayout();
			this.SuspendLayout();
			// ButtonCancel
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonCancel.CausesValidation = false;
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(476, 537);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.TabIndex = 3;
			this.ButtonCancel.Text = "~ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// ButtonOK
			this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOK.Location = new System.Drawing.Point(395, 537);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(75, 23);
			this.ButtonOK.TabIndex = 2;
			this.ButtonOK.Text = "~ButtonOK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this._f92_);
			// _f2a0e_
			this._f2a0e_.AllowUserToDeleteRows = false;
			this._f2a0e_.AllowUserToResizeRows = false;
			this._f2a0e_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a0e_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this._f2a0e_.BackgroundColor = System.Drawing.SystemColors.Control;
			this._f2a0e_.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._f2a0e_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._f2a0e_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._f16be_,
            this._f16bf_,
            this.Task,
            this.Inherit,
            this.Comment});
			this._f2a0e_.Location = new System.Drawing.Point(3, 28);
			this._f2a0e_.MultiSelect = false;
			this._f2a0e_.Name = "_f2a0e_";
			this._f2a0e_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._f2a0e_.Size = new System.Drawing.Size(606, 314);
			this._f2a0e_.TabIndex = 22;
			this._f2a0e_.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this._f29cf_);
			this._f2a0e_.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this._f29d0_);
			this._f2a0e_.SelectionChanged += new System.EventHandler(this._f29bc_);
			// _f16be_
			this._f16be_.HeaderText = "~ColumnHeaderAttribute";
			this._f16be_.Name = "_f16be_";
			// _f16bf_
			this._f16bf_.HeaderText = "~ColumnHeaderValue";
			this._f16bf_.Name = "_f16bf_";
			// Task
			cellStyle_task.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			cellStyle_task.NullValue = "~Button";
			this.Task.DefaultCellStyle = cellStyle_task;
			this.Task.HeaderText = "~ColumnHeaderAction";
			this.Task.Name = "Task";
			// Inherit
			this.Inherit.HeaderText = "~ColumnHeaderInheritFromParentNode";
			this.Inherit.Name = "Inherit";
			// Comment
			this.Comment.HeaderText = "~ColumnHeaderComment";
			this.Comment.Name = "Comment";
			// _f27d8_
			this._f27d8_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f27d8_.Location = new System.Drawing.Point(483, 6);
			this._f27d8_.Name = "_f27d8_";
			this._f27d8_.Size = new System.Drawing.Size(126, 23);
			this._f27d8_.TabIndex = 3;
			this._f27d8_.Text = "~ButtonBrowse";
			this._f27d8_.UseVisualStyleBackColor = true;
			this._f27d8_.Visible = false;
			this._f27d8_.Click += new System.EventHandler(this._f27c1_);
			// _f27d6_
			this._f27d6_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._f27d6_.Location = new System.Drawing.Point(3, 29);
			this._f27d6_.Name = "_f27d6_";
			this._f27d6_.Size = new System.Drawing.Size(192, 192);
			this._f27d6_.TabIndex = 25;
			this._f27d6_.TabStop = false;
			// _f27d9_
			this._f27d9_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f27d9_.Location = new System.Drawing.Point(6, 19);
			this._f27d9_.Name = "_f27d9_";
			this._f27d9_.Size = new System.Drawing.Size(396, 20);
			this._f27d9_.TabIndex = 0;
			this._f27d9_.TextChanged += new System.EventHandler(this._f29ab_);
			// _f413_
			this._f413_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f413_.Location = new System.Drawing.Point(112, 44);
			this._f413_.Name = "_f413_";
			this._f413_.Size = new System.Drawing.Size(275, 20);
			this._f413_.TabIndex = 1;
			this._f413_.TextChanged += new System.EventHandler(this._f15c9_);
			this._f413_.Enter += new System.EventHandler(this._f29f5_);
			this._f413_.Leave += new System.EventHandler(this._f29f6_);
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(93, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "~LabelDescription";
			// _f27e0_
			this._f27e0_.Location = new System.Drawing.Point(6, 74);
			this._f27e0_.Name = "_f27e0_";
			this._f27e0_.Size = new System.Drawing.Size(177, 23);
			this._f27e0_.TabIndex = 3;
			this._f27e0_.Text = "~ButtonEdit";
			this._f27e0_.UseVisualStyleBackColor = true;
			this._f27e0_.Click += new System.EventHandler(this._f27c9_);
			// _f2a12_
			this._f2a12_.Location = new System.Drawing.Point(6, 45);
			this._f2a12_.Name = "_f2a12_";
			this._f2a12_.Size = new System.Drawing.Size(177, 23);
			this._f2a12_.TabIndex = 1;
			this._f2a12_.Text = "~ButtonPick";
			this._f2a12_.UseVisualStyleBackColor = true;
			this._f2a12_.Click += new System.EventHandler(this._f29b1_);
			// _f2a11_
			this._f2a11_.AutoSize = true;
			this._f2a11_.Location = new System.Drawing.Point(3, 6);
			this._f2a11_.Name = "_f2a11_";
			this._f2a11_.Size = new System.Drawing.Size(173, 17);
			this._f2a11_.TabIndex = 0;
			this._f2a11_.Text = "~OptionInheritFromParentNode";
			this._f2a11_.UseVisualStyleBackColor = true;
			this._f2a11_.CheckedChanged += new System.EventHandler(this._f29af_);
			// _f27db_
			this._f27db_.Location = new System.Drawing.Point(207, 138);
			this._f27db_.Name = "_f27db_";
			this._f27db_.Size = new System.Drawing.Size(237, 23);
			this._f27db_.TabIndex = 5;
			this._f27db_.Text = "~ButtonRemoveLocalDrawingFrame";
			this._f27db_.UseVisualStyleBackColor = true;
			this._f27db_.Click += new System.EventHandler(this._f27cd_);
			// _f2a10_
			this._f2a10_.Location = new System.Drawing.Point(207, 167);
			this._f2a10_.Name = "_f2a10_";
			this._f2a10_.Size = new System.Drawing.Size(237, 23);
			this._f2a10_.TabIndex = 6;
			this._f2a10_.Text = "~ButtonReloadDrawingFrameAttributes";
			this._f2a10_.UseVisualStyleBackColor = true;
			this._f2a10_.Click += new System.EventHandler(this._f29ad_);
			// _f2a0f_
			this._f2a0f_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a0f_.Controls.Add(this._f2a30_);
			this._f2a0f_.Controls.Add(this._f2a31_);
			this._f2a0f_.Controls.Add(this._f323_);
			this._f2a0f_.Controls.Add(this._f2732_);
			this._f2a0f_.Controls.Add(this.label3);
			this._f2a0f_.Controls.Add(this._f413_);
			this._f2a0f_.Controls.Add(this.label1);
			this._f2a0f_.Location = new System.Drawing.Point(15, 12);
			this._f2a0f_.Name = "_f2a0f_";
			this._f2a0f_.Size = new System.Drawing.Size(617, 70);
			this._f2a0f_.TabIndex = 0;
			this._f2a0f_.TabStop = false;
			this._f2a0f_.Text = "~LabelProperties";
			// _f2a30_
			this._f2a30_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a30_.Location = new System.Drawing.Point(494, 44);
			this._f2a30_.Name = "_f2a30_";
			this._f2a30_.Size = new System.Drawing.Size(111, 20);
			this._f2a30_.TabIndex = 3;
			// _f2a31_
			this._f2a31_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a31_.AutoSize = true;
			this._f2a31_.Location = new System.Drawing.Point(398, 47);
			this._f2a31_.Name = "_f2a31_";
			this._f2a31_.Size = new System.Drawing.Size(76, 13);
			this._f2a31_.TabIndex = 2;
			this._f2a31_.Text = "~PageNumber";
			// _f323_
			this._f323_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f323_.Location = new System.Drawing.Point(494, 16);
			this._f323_.Name = "_f323_";
			this._f323_.Size = new System.Drawing.Size(111, 23);
			this._f323_.TabIndex = 6;
			this._f323_.Text = "~ButtonBrowse";
			this._f323_.UseVisualStyleBackColor = true;
			this._f323_.Click += new System.EventHandler(this._f29bb_);
			// _f2732_
			this._f2732_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f2732_.Location = new System.Drawing.Point(112, 18);
			this._f2732_.Name = "_f2732_";
			this._f2732_.Size = new System.Drawing.Size(376, 20);
			this._f2732_.TabIndex = 5;
			this._f2732_.TextChanged += new System.EventHandler(this._f29be_);
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "~LabelFileName";
			// _f2a13_
			this._f2a13_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a13_.Controls.Add(this._f2a39_);
			this._f2a13_.Controls.Add(this._f2a14_);
			this._f2a13_.Controls.Add(this._f2a16_);
			this._f2a13_.Controls.Add(this._f2a32_);
			this._f2a13_.Controls.Add(this._f2529_);
			this._f2a13_.Controls.Add(this._f24ce_);
			this._f2a13_.Controls.Add(this._f24e6_);
			this._f2a13_.Controls.Add(this._f24f4_);
			this._f2a13_.Controls.Add(this._f2a1a_);
			this._f2a13_.Controls.Add(this._f250e_);
			this._f2a13_.Controls.Add(this._f2518_);
			this._f2a13_.Controls.Add(this._f2a36_);
			this._f2a13_.Controls.Add(this._f251d_);
			this._f2a13_.Controls.Add(this._f2a1e_);
			this._f2a13_.Controls.Add(this._f2a15_);
			this._f2a13_.Controls.Add(this._f2a53_);
			this._f2a13_.Controls.Add(this._f2a58_);
			this._f2a13_.Controls.Add(this._f49e_);
			this._f2a13_.Controls.Add(this._f2a69_);
			this._f2a13_.Location = new System.Drawing.Point(12, 88);
			this._f2a13_.Multiline = true;
			this._f2a13_.Name = "_f2a13_";
			this._f2a13_.SelectedIndex = 0;
			this._f2a13_.Size = new System.Drawing.Size(620, 443);
			this._f2a13_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this._f2a13_.TabIndex = 31;
			// _f2a39_
			this._f2a39_.Controls.Add(this.groupBox1);
			this._f2a39_.Controls.Add(this._f2a11_);
			this._f2a39_.Controls.Add(this._f27db_);
			this._f2a39_.Controls.Add(this._f27d6_);
			this._f2a39_.Controls.Add(this._f2a10_);
			this._f2a39_.Controls.Add(this._f27d8_);
			this._f2a39_.Location = new System.Drawing.Point(4, 94);
			this._f2a39_.Name = "_f2a39_";
			this._f2a39_.Size = new System.Drawing.Size(612, 345);
			this._f2a39_.TabIndex = 13;
			this._f2a39_.Text = "~LabelDrawingFrame";
			this._f2a39_.UseVisualStyleBackColor = true;
			// groupBox1
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this._f2a3e_);
			this.groupBox1.Controls.Add(this._f27d9_);
			this.groupBox1.Controls.Add(this._f27e0_);
			this.groupBox1.Controls.Add(this._f2a12_);
			this.groupBox1.Location = new System.Drawing.Point(201, 29);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 103);
			this.groupBox1.TabIndex = 37;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "~LabelDrawingFrameFile";
			// _f2a3e_
			this._f2a3e_.Location = new System.Drawing.Point(189, 45);
			this._f2a3e_.Name = "_f2a3e_";
			this._f2a3e_.Size = new System.Drawing.Size(161, 23);
			this._f2a3e_.TabIndex = 2;
			this._f2a3e_.Text = "~ActionReloadFile";
			this._f2a3e_.UseVisualStyleBackColor = true;
			this._f2a3e_.Click += new System.EventHandler(this._f29e1_);
			// _f2a14_
			this._f2a14_.BackColor = System.Drawing.SystemColors.Control;
			this._f2a14_.Controls.Add(this.toolStrip1);
			this._f2a14_.Controls.Add(this._f2a0e_);
			this._f2a14_.Location = new System.Drawing.Point(4, 94);
			this._f2a14_.Name = "_f2a14_";
			this._f2a14_.Size = new System.Drawing.Size(612, 345);
			this._f2a14_.TabIndex = 0;
			this._f2a14_.Text = "~TabAttributes";
			this._f2a14_.Leave += new System.EventHandler(this._f29bf_);
			// toolStrip1
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonShowTranslationTable});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(612, 25);
			this.toolStrip1.TabIndex = 24;
			this.toolStrip1.Text = "toolStrip1";
			// toolStripButtonShowTranslationTable
			this.toolStripButtonShowTranslationTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonShowTranslationTable.Enabled = false;
			this.toolStripButtonShowTranslationTable.Image = global::EvviVan.Properties.Resources.Table_Image;
			this.toolStripButtonShowTranslationTable.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonShowTranslationTable.Name = "toolStripButtonShowTranslationTable";
			this.toolStripButtonShowTranslationTable.Size = new System.Drawing.Size(168, 22);
			this.toolStripButtonShowTranslationTable.Text = "~ButtonShowTranslationTable";
			this.toolStripButtonShowTranslationTable.Click += new System.EventHandler(this.toolStripButtonShowTranslationTable_Click);
			// _f2a16_
			this._f2a16_.Controls.Add(this._f2a1d_);
			this._f2a16_.Controls.Add(this._f26f_);
			this._f2a16_.Controls.Add(this._f26c_);
			this._f2a16_.Controls.Add(this.groupBoxTextRotation);
			this._f2a16_.Location = new System.Drawing.Point(4, 94);
			this._f2a16_.Name = "_f2a16_";
			this._f2a16_.Padding = new System.Windows.Forms.Padding(3);
			this._f2a16_.Size = new System.Drawing.Size(612, 345);
			this._f2a16_.TabIndex = 2;
			this._f2a16_.Text = "~TabDrawingSize";
			this._f2a16_.UseVisualStyleBackColor = true;
			// _f2a1d_
			this._f2a1d_.AutoSize = true;
			this._f2a1d_.Location = new System.Drawing.Point(12, 10);
			this._f2a1d_.Name = "_f2a1d_";
			this._f2a1d_.Size = new System.Drawing.Size(183, 17);
			this._f2a1d_.TabIndex = 3;
			this._f2a1d_.Text = "~OptionAdoptFromDrawingFrame";
			this._f2a1d_.UseVisualStyleBackColor = true;
			this._f2a1d_.CheckedChanged += new System.EventHandler(this._f29b3_);
			// groupBoxTextRotation
			this.groupBoxTextRotation.Controls.Add(this.TextRotateAlways);
			this.groupBoxTextRotation.Controls.Add(this.RotateOpposite);
			this.groupBoxTextRotation.Location = new System.Drawing.Point(6, 255);
			this.groupBoxTextRotation.Name = "groupBoxTextRotation";
			this.groupBoxTextRotation.Size = new System.Drawing.Size(398, 70);
			this.groupBoxTextRotation.TabIndex = 4;
			this.groupBoxTextRotation.TabStop = false;
			this.groupBoxTextRotation.Text = "~LabelTextRotation";
			// TextRotateAlways
			this.TextRotateAlways.AutoSize = true;
			this.TextRotateAlways.Location = new System.Drawing.Point(6, 19);
			this.TextRotateAlways.Name = "TextRotateAlways";
			this.TextRotateAlways.Size = new System.Drawing.Size(160, 17);
			this.TextRotateAlways.TabIndex = 0;
			this.TextRotateAlways.Text = "~OptionTextRotateAlways";
			this.TextRotateAlways.UseVisualStyleBackColor = true;
			// RotateOpposite
			this.RotateOpposite.AutoSize = true;
			this.RotateOpposite.Location = new System.Drawing.Point(6, 42);
			this.RotateOpposite.Name = "RotateOpposite";
			this.RotateOpposite.Size = new System.Drawing.Size(160, 17);
			this.RotateOpposite.TabIndex = 1;
			this.RotateOpposite.Text = "~OptionTextRotateOpposite";
			this.RotateOpposite.UseVisualStyleBackColor = true;
			// _f26f_
			this._f26f_.Controls.Add(this._f2a19_);
			this._f26f_.Controls.Add(this._f1874_);
			this._f26f_.Controls.Add(this._f1873_);
			this._f26f_.Location = new System.Drawing.Point(6, 149);
			this._f26f_.Name = "_f26f_";
			this._f26f_.Size = new System.Drawing.Size(398, 100);
			this._f26f_.TabIndex = 2;
			this._f26f_.TabStop = false;
			this._f26f_.Text = "~LabelPaperOrientation";
			// _f2a19_
			this._f2a19_.Location = new System.Drawing.Point(213, 18);
			this._f2a19_.Name = "_f2a19_";
			this._f2a19_.Size = new System.Drawing.Size(72, 72);
			this._f2a19_.TabIndex = 2;
			this._f2a19_.Paint += new System.Windows.Forms.PaintEventHandler(this._f2999_);
			// _f1874_
			this._f1874_.AutoSize = true;
			this._f1874_.Location = new System.Drawing.Point(6, 65);
			this._f1874_.Name = "_f1874_";
			this._f1874_.Size = new System.Drawing.Size(195, 17);
			this._f1874_.TabIndex = 1;
			this._f1874_.TabStop = true;
			this._f1874_.Text = "~OptionPaperOrientationLandscape";
			this._f1874_.UseVisualStyleBackColor = true;
			this._f1874_.CheckedChanged += new System.EventHandler(this._f29b2_);
			// _f1873_
			this._f1873_.AutoSize = true;
			this._f1873_.Location = new System.Drawing.Point(6, 31);
			this._f1873_.Name = "_f1873_";
			this._f1873_.Size = new System.Drawing.Size(175, 17);
			this._f1873_.TabIndex = 0;
			this._f1873_.TabStop = true;
			this._f1873_.Text = "~OptionPaperOrientationPortrait";
			this._f1873_.UseVisualStyleBackColor = true;
			this._f1873_.CheckedChanged += new System.EventHandler(this._f29b2_);
			// _f26c_
			this._f26c_.Controls.Add(this._f186e_);
			this._f26c_.Controls.Add(this._f3a1_);
			this._f26c_.Controls.Add(this._f186f_);
			this._f26c_.Controls.Add(this._f3a5_);
			this._f26c_.Controls.Add(this._f2b3_);
			this._f26c_.Controls.Add(this._f2a17_);
			this._f26c_.Controls.Add(this._f2a18_);
			this._f26c_.Controls.Add(this._f1871_);
			this._f26c_.Location = new System.Drawing.Point(6, 33);
			this._f26c_.Name = "_f26c_";
			this._f26c_.Size = new System.Drawing.Size(398, 110);
			this._f26c_.TabIndex = 1;
			this._f26c_.TabStop = false;
			this._f26c_.Text = "~LabelPaperDimensions";
			// _f186e_
			this._f186e_.Location = new System.Drawing.Point(213, 80);
			this._f186e_.Name = "_f186e_";
			this._f186e_.Size = new System.Drawing.Size(70, 20);
			this._f186e_.TabIndex = 6;
			this._f186e_.TextChanged += new System.EventHandler(this._f29b5_);
			this._f186e_.Validating += new System.ComponentModel.CancelEventHandler(this._f29b4_);
			// _f3a1_
			this._f3a1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f3a1_.FormattingEnabled = true;
			this._f3a1_.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
			this._f3a1_.Location = new System.Drawing.Point(305, 69);
			this._f3a1_.Name = "_f3a1_";
			this._f3a1_.Size = new System.Drawing.Size(78, 21);
			this._f3a1_.TabIndex = 7;
			// _f186f_
			this._f186f_.Location = new System.Drawing.Point(213, 54);
			this._f186f_.Name = "_f186f_";
			this._f186f_.Size = new System.Drawing.Size(70, 20);
			this._f186f_.TabIndex = 4;
			this._f186f_.TextChanged += new System.EventHandler(this._f29b5_);
			this._f186f_.Validating += new System.ComponentModel.CancelEventHandler(this._f29b4_);
			// _f3a5_
			this._f3a5_.AutoSize = true;
			this._f3a5_.Location = new System.Drawing.Point(150, 83);
			this._f3a5_.Name = "_f3a5_";
			this._f3a5_.Size = new System.Drawing.Size(99, 13);
			this._f3a5_.TabIndex = 5;
			this._f3a5_.Text = "~LabelPaperHeight";
			// _f2b3_
			this._f2b3_.AutoSize = true;
			this._f2b3_.Location = new System.Drawing.Point(150, 57);
			this._f2b3_.Name = "_f2b3_";
			this._f2b3_.Size = new System.Drawing.Size(96, 13);
			this._f2b3_.TabIndex = 3;
			this._f2b3_.Text = "~LabelPaperWidth";
			// _f2a17_
			this._f2a17_.AutoSize = true;
			this._f2a17_.Location = new System.Drawing.Point(6, 70);
			this._f2a17_.Name = "_f2a17_";
			this._f2a17_.Size = new System.Drawing.Size(122, 17);
			this._f2a17_.TabIndex = 2;
			this._f2a17_.TabStop = true;
			this._f2a17_.Text = "~OptionUserDefined";
			this._f2a17_.UseVisualStyleBackColor = true;
			this._f2a17_.CheckedChanged += new System.EventHandler(this._f29b3_);
			// _f2a18_
			this._f2a18_.AutoSize = true;
			this._f2a18_.Location = new System.Drawing.Point(6, 21);
			this._f2a18_.Name = "_f2a18_";
			this._f2a18_.Size = new System.Drawing.Size(126, 17);
			this._f2a18_.TabIndex = 0;
			this._f2a18_.TabStop = true;
			this._f2a18_.Text = "~OptionStandardSize";
			this._f2a18_.UseVisualStyleBackColor = true;
			this._f2a18_.CheckedChanged += new System.EventHandler(this._f29b3_);
			// _f1871_
			this._f1871_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f1871_.FormattingEnabled = true;
			this._f1871_.Items.AddRange(new object[] {
            "DIN A5: 148 x  210 mm",
            "DIN A4: 210 x  297 mm",
            "DIN A3: 297 x  420 mm",
            "DIN A2: 420 x  594 mm",
            "DIN A1: 594 x  841 mm",
            "DIN A0: 841 x 1189 mm",
            "US A (Letter): 8.5 x 11 in",
            "Legal: 8.5 x 14 in",
            "US B: 11 x 17 in",
            "US C: 17 x 22 in",
            "US D: 22 x 34 in",
            "US E: 34 x 44 in"});
			this._f1871_.Location = new System.Drawing.Point(153, 20);
			this._f1871_.Name = "_f1871_";
			this._f1871_.Size = new System.Drawing.Size(230, 21);
			this._f1871_.TabIndex = 1;
			// _f2a32_
			this._f2a32_.Controls.Add(this._f2a4f_);
			this._f2a32_.Controls.Add(this._f2a3a_);
			this._f2a32_.Controls.Add(this._f2a3b_);
			this._f2a32_.Controls.Add(this._f2a3c_);
			this._f2a32_.Controls.Add(this._f2a33_);
			this._f2a32_.Controls.Add(this._f25c8_);
			this._f2a32_.Controls.Add(this._f25c7_);
			this._f2a32_.Location = new System.Drawing.Point(4, 94);
			this._f2a32_.Name = "_f2a32_";
			this._f2a32_.Padding = new System.Windows.Forms.Padding(3);
			this._f2a32_.Size = new System.Drawing.Size(612, 345);
			this._f2a32_.TabIndex = 8;
			this._f2a32_.Text = "~TabPageDividerProps";
			this._f2a32_.UseVisualStyleBackColor = true;
			// _f2a4f_
			this._f2a4f_.AutoSize = true;
			this._f2a4f_.Location = new System.Drawing.Point(6, 242);
			this._f2a4f_.Name = "_f2a4f_";
			this._f2a4f_.Size = new System.Drawing.Size(146, 17);
			this._f2a4f_.TabIndex = 6;
			this._f2a4f_.Text = "~OptionSkipLettersIandO";
			this._f2a4f_.UseVisualStyleBackColor = true;
			this._f2a4f_.CheckedChanged += new System.EventHandler(this._f29f2_);
			// _f2a3a_
			this._f2a3a_.AutoSize = true;
			this._f2a3a_.Location = new System.Drawing.Point(6, 61);
			this._f2a3a_.Name = "_f2a3a_";
			this._f2a3a_.Size = new System.Drawing.Size(133, 17);
			this._f2a3a_.TabIndex = 2;
			this._f2a3a_.TabStop = true;
			this._f2a3a_.Text = "~OptionSetupManually";
			this._f2a3a_.UseVisualStyleBackColor = true;
			this._f2a3a_.CheckedChanged += new System.EventHandler(this._f29d5_);
			// _f2a3b_
			this._f2a3b_.AutoSize = true;
			this._f2a3b_.Location = new System.Drawing.Point(6, 38);
			this._f2a3b_.Name = "_f2a3b_";
			this._f2a3b_.Size = new System.Drawing.Size(175, 17);
			this._f2a3b_.TabIndex = 1;
			this._f2a3b_.TabStop = true;
			this._f2a3b_.Text = "~OptionAdoptFromCurrentPaths";
			this._f2a3b_.UseVisualStyleBackColor = true;
			this._f2a3b_.CheckedChanged += new System.EventHandler(this._f29d5_);
			// _f2a3c_
			this._f2a3c_.AutoSize = true;
			this._f2a3c_.Location = new System.Drawing.Point(6, 15);
			this._f2a3c_.Name = "_f2a3c_";
			this._f2a3c_.Size = new System.Drawing.Size(182, 17);
			this._f2a3c_.TabIndex = 0;
			this._f2a3c_.TabStop = true;
			this._f2a3c_.Text = "~OptionAdoptFromDrawingFrame";
			this._f2a3c_.UseVisualStyleBackColor = true;
			this._f2a3c_.CheckedChanged += new System.EventHandler(this._f29d5_);
			// _f2a33_
			this._f2a33_.Location = new System.Drawing.Point(417, 258);
			this._f2a33_.Name = "_f2a33_";
			this._f2a33_.Size = new System.Drawing.Size(137, 23);
			this._f2a33_.TabIndex = 5;
			this._f2a33_.Text = "~ButtonReset";
			this._f2a33_.UseVisualStyleBackColor = true;
			this._f2a33_.Click += new System.EventHandler(this._f25c3_);
			// _f25c8_
			this._f25c8_.Controls.Add(this._f25cd_);
			this._f25c8_.Controls.Add(this._f273_);
			this._f25c8_.Controls.Add(this._f25cc_);
			this._f25c8_.Controls.Add(this._f25ca_);
			this._f25c8_.Controls.Add(this._f2c5_);
			this._f25c8_.Controls.Add(this._f25c5_);
			this._f25c8_.Controls.Add(this._f2cc_);
			this._f25c8_.Location = new System.Drawing.Point(283, 91);
			this._f25c8_.Name = "_f25c8_";
			this._f25c8_.Size = new System.Drawing.Size(271, 136);
			this._f25c8_.TabIndex = 4;
			this._f25c8_.TabStop = false;
			this._f25c8_.Text = "~LabelPageDividerColumns";
			// _f25cd_
			this._f25cd_.AutoSize = true;
			this._f25cd_.Location = new System.Drawing.Point(9, 105);
			this._f25cd_.Name = "_f25cd_";
			this._f25cd_.Size = new System.Drawing.Size(147, 17);
			this._f25cd_.TabIndex = 6;
			this._f25cd_.Text = "~OptionDescendingOrder";
			this._f25cd_.UseVisualStyleBackColor = true;
			// _f273_
			this._f273_.AutoSize = true;
			this._f273_.Location = new System.Drawing.Point(6, 75);
			this._f273_.Name = "_f273_";
			this._f273_.Size = new System.Drawing.Size(79, 13);
			this._f273_.TabIndex = 4;
			this._f273_.Text = "~LabelFirstItem";
			// _f25cc_
			this._f25cc_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f25cc_.Location = new System.Drawing.Point(198, 72);
			this._f25cc_.Name = "_f25cc_";
			this._f25cc_.Size = new System.Drawing.Size(67, 20);
			this._f25cc_.TabIndex = 5;
			// _f25ca_
			this._f25ca_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f25ca_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f25ca_.FormattingEnabled = true;
			this._f25ca_.Items.AddRange(new object[] {
            "1..99",
            "A..Z",
            "a..z"});
			this._f25ca_.Location = new System.Drawing.Point(198, 45);
			this._f25ca_.Name = "_f25ca_";
			this._f25ca_.Size = new System.Drawing.Size(67, 21);
			this._f25ca_.TabIndex = 3;
			this._f25ca_.SelectedIndexChanged += new System.EventHandler(this._f25c2_);
			// _f2c5_
			this._f2c5_.AutoSize = true;
			this._f2c5_.Location = new System.Drawing.Point(6, 48);
			this._f2c5_.Name = "_f2c5_";
			this._f2c5_.Size = new System.Drawing.Size(91, 13);
			this._f2c5_.TabIndex = 2;
			this._f2c5_.Text = "~LabelNumbering";
			// _f25c5_
			this._f25c5_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f25c5_.Location = new System.Drawing.Point(198, 19);
			this._f25c5_.Name = "_f25c5_";
			this._f25c5_.Size = new System.Drawing.Size(67, 20);
			this._f25c5_.TabIndex = 1;
			// _f2cc_
			this._f2cc_.AutoSize = true;
			this._f2cc_.Location = new System.Drawing.Point(6, 21);
			this._f2cc_.Name = "_f2cc_";
			this._f2cc_.Size = new System.Drawing.Size(77, 13);
			this._f2cc_.TabIndex = 0;
			this._f2cc_.Text = "~LabelNumber";
			// _f25c7_
			this._f25c7_.Controls.Add(this._f25ce_);
			this._f25c7_.Controls.Add(this._f2c8_);
			this._f25c7_.Controls.Add(this._f25cb_);
			this._f25c7_.Controls.Add(this._f25c9_);
			this._f25c7_.Controls.Add(this._f2ca_);
			this._f25c7_.Controls.Add(this._f25c6_);
			this._f25c7_.Controls.Add(this._f2cf_);
			this._f25c7_.Location = new System.Drawing.Point(6, 91);
			this._f25c7_.Name = "_f25c7_";
			this._f25c7_.Size = new System.Drawing.Size(271, 136);
			this._f25c7_.TabIndex = 3;
			this._f25c7_.TabStop = false;
			this._f25c7_.Text = "~LabelPageDividerRows";
			// _f25ce_
			this._f25ce_.AutoSize = true;
			this._f25ce_.Location = new System.Drawing.Point(9, 105);
			this._f25ce_.Name = "_f25ce_";
			this._f25ce_.Size = new System.Drawing.Size(147, 17);
			this._f25ce_.TabIndex = 6;
			this._f25ce_.Text = "~OptionDescendingOrder";
			this._f25ce_.UseVisualStyleBackColor = true;
			// _f2c8_
			this._f2c8_.AutoSize = true;
			this._f2c8_.Location = new System.Drawing.Point(6, 75);
			this._f2c8_.Name = "_f2c8_";
			this._f2c8_.Size = new System.Drawing.Size(79, 13);
			this._f2c8_.TabIndex = 4;
			this._f2c8_.Text = "~LabelFirstItem";
			// _f25cb_
			this._f25cb_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f25cb_.Location = new System.Drawing.Point(198, 72);
			this._f25cb_.Name = "_f25cb_";
			this._f25cb_.Size = new System.Drawing.Size(67, 20);
			this._f25cb_.TabIndex = 5;
			// _f25c9_
			this._f25c9_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f25c9_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f25c9_.FormattingEnabled = true;
			this._f25c9_.Items.AddRange(new object[] {
            "1..99",
            "A..Z",
            "a..z"});
			this._f25c9_.Location = new System.Drawing.Point(198, 45);
			this._f25c9_.Name = "_f25c9_";
			this._f25c9_.Size = new System.Drawing.Size(67, 21);
			this._f25c9_.TabIndex = 3;
			this._f25c9_.SelectedIndexChanged += new System.EventHandler(this._f25c1_);
			// _f2ca_
			this._f2ca_.AutoSize = true;
			this._f2ca_.Location = new System.Drawing.Point(6, 48);
			this._f2ca_.Name = "_f2ca_";
			this._f2ca_.Size = new System.Drawing.Size(91, 13);
			this._f2ca_.TabIndex = 2;
			this._f2ca_.Text = "~LabelNumbering";
			// _f25c6_
			this._f25c6_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._f25c6_.Location = new System.Drawing.Point(198, 19);
			this._f25c6_.Name = "_f25c6_";
			this._f25c6_.Size = new System.Drawing.Size(67, 20);
			this._f25c6_.TabIndex = 1;
			// _f2cf_
			this._f2cf_.AutoSize = true;
			this._f2cf_.Location = new System.Drawing.Point(6, 21);
			this._f2cf_.Name = "_f2cf_";
			this._f2cf_.Size = new System.Drawing.Size(77, 13);
			this._f2cf_.TabIndex = 0;
			this._f2cf_.Text = "~LabelNumber";
			// _f2529_
			this._f2529_.Controls.Add(this._f2a51_);
			this._f2529_.Controls.Add(this._f2a52_);
			this._f2529_.Controls.Add(this._f252a_);
			this._f2529_.Controls.Add(this._f1996_);
			this._f2529_.Controls.Add(this._f252b_);
			this._f2529_.Controls.Add(this._f2a50_);
			this._f2529_.Controls.Add(this._f1994_);
			this._f2529_.Location = new System.Drawing.Point(4, 94);
			this._f2529_.Name = "_f2529_";
			this._f2529_.Size = new System.Drawing.Size(612, 345);
			this._f2529_.TabIndex = 14;
			this._f2529_.Text = "~TitleDrawingLayers";
			this._f2529_.UseVisualStyleBackColor = true;
			// _f2a51_
			this._f2a51_.Location = new System.Drawing.Point(578, 5);
			this._f2a51_.Name = "_f2a51_";
			this._f2a51_.Size = new System.Drawing.Size(26, 23);
			this._f2a51_.TabIndex = 6;
			this._f2a51_.Text = "...";
			this._f2a51_.UseVisualStyleBackColor = true;
			this._f2a51_.Click += new System.EventHandler(this._f29f9_);
			// _f2a52_
			this._f2a52_.Location = new System.Drawing.Point(299, 3);
			this._f2a52_.Name = "_f2a52_";
			this._f2a52_.Size = new System.Drawing.Size(273, 23);
			this._f2a52_.TabIndex = 5;
			this._f2a52_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a52_.UseVisualStyleBackColor = true;
			this._f2a52_.Click += new System.EventHandler(this._f29f8_);
			// _f252a_
			this._f252a_.Controls.Add(this._f198f_);
			this._f252a_.Location = new System.Drawing.Point(323, 296);
			this._f252a_.Name = "_f252a_";
			this._f252a_.Size = new System.Drawing.Size(233, 46);
			this._f252a_.TabIndex = 2;
			this._f252a_.TabStop = false;
			this._f252a_.Text = "~LabelDefaultLayer";
			// _f198f_
			this._f198f_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f198f_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f198f_.FormattingEnabled = true;
			this._f198f_.Location = new System.Drawing.Point(6, 19);
			this._f198f_.Name = "_f198f_";
			this._f198f_.Size = new System.Drawing.Size(221, 21);
			this._f198f_.TabIndex = 0;
			// _f1996_
			this._f1996_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f1996_.Layers = new GalriVia.FTCircuit._c161_[] {
        layer1,
        layer2,
        layer3,
        layer4,
        layer5,
        layer6,
        layer7,
        layer8,
        layer9,
        layer10,
        layer11,
        layer12,
        layer13,
        layer14,
        layer15,
        layer16,
        layer17,
        layer18,
        layer19,
        layer20,
        layer21,
        layer22,
        layer23,
        layer24,
        layer25,
        layer26,
        layer27,
        layer28,
        layer29,
        layer30,
        layer31,
        layer32,
        layer33,
        layer34,
        layer35,
        layer36,
        layer37,
        layer38,
        layer39,
        layer40,
        layer41,
        layer42,
        layer43,
        layer44,
        layer45,
        layer46,
        layer47,
        layer48,
        layer49,
        layer50,
        layer51,
        layer52,
        layer53,
        layer54,
        layer55,
        layer56,
        layer57,
        layer58,
        layer59,
        layer60,
        layer61,
        layer62,
        layer63,
        layer64,
        layer65,
        layer66,
        layer67,
        layer68,
        layer69,
        layer70,
        layer71,
        layer72,
        layer73,
        layer74,
        layer75,
        layer76,
        layer77,
        layer78,
        layer79,
        layer80,
        layer81,
        layer82,
        layer83,
        layer84,
        layer85,
        layer86,
        layer87,
        layer88,
        layer89,
        layer90,
        layer91,
        layer92,
        layer93,
        layer94,
        layer95,
        layer96,
        layer97,
        layer98,
        layer99,
        layer100,
        layer101,
        layer102,
        layer103,
        layer104,
        layer105,
        layer106,
        layer107,
        layer108,
        layer109,
        layer110,
        layer111,
        layer112,
        layer113,
        layer114,
        layer115,
        layer116,
        layer117,
        layer118,
        layer119,
        layer120,
        layer121,
        layer122,
        layer123,
        layer124,
        layer125,
        layer126,
        layer127,
        layer128,
        layer129,
        layer130,
        layer131,
        layer132,
        layer133,
        layer134,
        layer135,
        layer136,
        layer137,
        layer138,
        layer139,
        layer140,
        layer141,
        layer142,
        layer143,
        layer144,
        layer145,
        layer146,
        layer147,
        layer148,
        layer149,
        layer150,
        layer151,
        layer152,
        layer153,
        layer154,
        layer155,
        layer156,
        layer157,
        layer158,
        layer159,
        layer160,
        layer161,
        layer162,
        layer163,
        layer164,
        layer165,
        layer166,
        layer167,
        layer168,
        layer169,
        layer170,
        layer171,
        layer172,
        layer173,
        layer174,
        layer175,
        layer176,
        layer177,
        layer178,
        layer179,
        layer180,
        layer181,
        layer182,
        layer183,
        layer184,
        layer185,
        layer186,
        layer187,
        layer188,
        layer189,
        layer190,
        layer191,
        layer192,
        layer193,
        layer194,
        layer195,
        layer196,
        layer197,
        layer198,
        layer199,
        layer200,
        layer201,
        layer202,
        layer203,
        layer204,
        layer205,
        layer206,
        layer207,
        layer208,
        layer209,
        layer210,
        layer211,
        layer212,
        layer213,
        layer214,
        layer215,
        layer216,
        layer217,
        layer218,
        layer219,
        layer220,
        layer221,
        layer222,
        layer223,
        layer224,
        layer225,
        layer226,
        layer227,
        layer228,
        layer229,
        layer230,
        layer231,
        layer232,
        layer233,
        layer234,
        layer235,
        layer236,
        layer237,
        layer238,
        layer239,
        layer240,
        layer241,
        layer242,
        layer243,
        layer244,
        layer245,
        layer246,
        layer247,
        layer248,
        layer249,
        layer250,
        layer251,
        layer252,
        layer253,
        layer254,
        layer255,
        layer256};
			this._f1996_.Location = new System.Drawing.Point(3, 32);
			this._f1996_.Name = "_f1996_";
			this._f1996_.Size = new System.Drawing.Size(606, 235);
			this._f1996_.TabIndex = 1;
			// _f252b_
			this._f252b_.Controls.Add(this._f1992_);
			this._f252b_.Controls.Add(this._f1993_);
			this._f252b_.Location = new System.Drawing.Point(3, 273);
			this._f252b_.Name = "_f252b_";
			this._f252b_.Size = new System.Drawing.Size(315, 69);
			this._f252b_.TabIndex = 4;
			this._f252b_.TabStop = false;
			this._f252b_.Text = "~OnInsertObjectsToPage";
			// _f1992_
			this._f1992_.AutoSize = true;
			this._f1992_.Location = new System.Drawing.Point(6, 19);
			this._f1992_.Name = "_f1992_";
			this._f1992_.Size = new System.Drawing.Size(162, 17);
			this._f1992_.TabIndex = 0;
			this._f1992_.TabStop = true;
			this._f1992_.Text = "~OptionPreserveObjectLayer";
			this._f1992_.UseVisualStyleBackColor = true;
			this._f1992_.CheckedChanged += new System.EventHandler(this._f198c_);
			// _f1993_
			this._f1993_.AutoSize = true;
			this._f1993_.Location = new System.Drawing.Point(6, 42);
			this._f1993_.Name = "_f1993_";
			this._f1993_.Size = new System.Drawing.Size(200, 17);
			this._f1993_.TabIndex = 1;
			this._f1993_.TabStop = true;
			this._f1993_.Text = "~OptionPlaceObjectsOnDefaultLayer";
			this._f1993_.UseVisualStyleBackColor = true;
			this._f1993_.CheckedChanged += new System.EventHandler(this._f198d_);
			// _f2a50_
			this._f2a50_.AutoSize = true;
			this._f2a50_.Location = new System.Drawing.Point(8, 9);
			this._f2a50_.Name = "_f2a50_";
			this._f2a50_.Size = new System.Drawing.Size(173, 17);
			this._f2a50_.TabIndex = 0;
			this._f2a50_.Text = "~OptionInheritFromParentNode";
			this._f2a50_.UseVisualStyleBackColor = true;
			this._f2a50_.CheckedChanged += new System.EventHandler(this._f29f7_);
			// _f1994_
			this._f1994_.AutoSize = true;
			this._f1994_.Location = new System.Drawing.Point(323, 273);
			this._f1994_.Name = "_f1994_";
			this._f1994_.Size = new System.Drawing.Size(222, 17);
			this._f1994_.TabIndex = 3;
			this._f1994_.Text = "~OptionDisplayHiddenObjectsInPartsLists";
			this._f1994_.UseVisualStyleBackColor = true;
			// _f24ce_
			this._f24ce_.Controls.Add(this._f2a68_);
			this._f24ce_.Controls.Add(this._f2a49_);
			this._f24ce_.Controls.Add(this._f2a40_);
			this._f24ce_.Controls.Add(this._f266_);
			this._f24ce_.Controls.Add(this._f24f3_);
			this._f24ce_.Controls.Add(this._f2628_);
			this._f24ce_.Controls.Add(this._f16b8_);
			this._f24ce_.Location = new System.Drawing.Point(4, 94);
			this._f24ce_.Name = "_f24ce_";
			this._f24ce_.Padding = new System.Windows.Forms.Padding(3);
			this._f24ce_.Size = new System.Drawing.Size(612, 345);
			this._f24ce_.TabIndex = 3;
			this._f24ce_.Text = "~TabOptionsLanguage";
			this._f24ce_.UseVisualStyleBackColor = true;
			// _f2a68_
			this._f2a68_.Location = new System.Drawing.Point(6, 216);
			this._f2a68_.Name = "_f2a68_";
			this._f2a68_.Size = new System.Drawing.Size(300, 23);
			this._f2a68_.TabIndex = 6;
			this._f2a68_.Text = "~CopySettingsToSubNodes";
			this._f2a68_.UseVisualStyleBackColor = true;
			this._f2a68_.Click += new System.EventHandler(this._f2a08_);
			// _f2a49_
			this._f2a49_.Location = new System.Drawing.Point(578, 16);
			this._f2a49_.Name = "_f2a49_";
			this._f2a49_.Size = new System.Drawing.Size(26, 23);
			this._f2a49_.TabIndex = 2;
			this._f2a49_.Text = "...";
			this._f2a49_.UseVisualStyleBackColor = true;
			this._f2a49_.Click += new System.EventHandler(this._f29ec_);
			// _f2a40_
			this._f2a40_.Location = new System.Drawing.Point(299, 16);
			this._f2a40_.Name = "_f2a40_";
			this._f2a40_.Size = new System.Drawing.Size(273, 23);
			this._f2a40_.TabIndex = 1;
			this._f2a40_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a40_.UseVisualStyleBackColor = true;
			this._f2a40_.Click += new System.EventHandler(this._f29e6_);
			// _f266_
			this._f266_.AutoSize = true;
			this._f266_.Location = new System.Drawing.Point(6, 85);
			this._f266_.Name = "_f266_";
			this._f266_.Size = new System.Drawing.Size(125, 13);
			this._f266_.TabIndex = 3;
			this._f266_.Text = "~LabelProductCatalogue";
			// _f24f3_
			this._f24f3_.Controls.Add(this._f24ec_);
			this._f24f3_.Controls.Add(this._f16b9_);
			this._f24f3_.Controls.Add(this._f278_);
			this._f24f3_.Location = new System.Drawing.Point(6, 109);
			this._f24f3_.Name = "_f24f3_";
			this._f24f3_.Size = new System.Drawing.Size(598, 88);
			this._f24f3_.TabIndex = 5;
			this._f24f3_.TabStop = false;
			this._f24f3_.Text = "~LabelTranslationTable";
			// _f24ec_
			this._f24ec_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f24ec_.FormattingEnabled = true;
			this._f24ec_.Location = new System.Drawing.Point(6, 19);
			this._f24ec_.Name = "_f24ec_";
			this._f24ec_.Size = new System.Drawing.Size(586, 21);
			this._f24ec_.TabIndex = 0;
			this._f24ec_.SelectedIndexChanged += new System.EventHandler(this._f24b0_);
			// _f16b9_
			this._f16b9_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f16b9_.FormattingEnabled = true;
			this._f16b9_.Location = new System.Drawing.Point(244, 46);
			this._f16b9_.Name = "_f16b9_";
			this._f16b9_.Size = new System.Drawing.Size(216, 21);
			this._f16b9_.TabIndex = 2;
			this._f16b9_.SelectedIndexChanged += new System.EventHandler(this._f1621_);
			this._f16b9_.EnabledChanged += new System.EventHandler(this._f29d9_);
			// _f278_
			this._f278_.AutoSize = true;
			this._f278_.Location = new System.Drawing.Point(6, 49);
			this._f278_.Name = "_f278_";
			this._f278_.Size = new System.Drawing.Size(132, 13);
			this._f278_.TabIndex = 1;
			this._f278_.Text = "~LabelCustomTranslations";
			// _f2628_
			this._f2628_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f2628_.FormattingEnabled = true;
			this._f2628_.Location = new System.Drawing.Point(244, 82);
			this._f2628_.Name = "_f2628_";
			this._f2628_.Size = new System.Drawing.Size(216, 21);
			this._f2628_.TabIndex = 4;
			// _f16b8_
			this._f16b8_.AutoSize = true;
			this._f16b8_.Location = new System.Drawing.Point(6, 22);
			this._f16b8_.Name = "_f16b8_";
			this._f16b8_.Size = new System.Drawing.Size(173, 17);
			this._f16b8_.TabIndex = 0;
			this._f16b8_.Text = "~OptionInheritFromParentNode";
			this._f16b8_.UseVisualStyleBackColor = true;
			this._f16b8_.CheckedChanged += new System.EventHandler(this._f161f_);
			// _f24e6_
			this._f24e6_.Controls.Add(this._f2a72_);
			this._f24e6_.Controls.Add(this._f2a47_);
			this._f24e6_.Controls.Add(this._f2a3f_);
			this._f24e6_.Controls.Add(this._f31d_);
			this._f24e6_.Controls.Add(this._f319_);
			this._f24e6_.Controls.Add(this._f272_);
			this._f24e6_.Controls.Add(this._f2a26_);
			this._f24e6_.Controls.Add(this.DesignationFormatControl);
			this._f24e6_.Location = new System.Drawing.Point(4, 94);
			this._f24e6_.Name = "_f24e6_";
			this._f24e6_.Padding = new System.Windows.Forms.Padding(3);
			this._f24e6_.Size = new System.Drawing.Size(612, 345);
			this._f24e6_.TabIndex = 6;
			this._f24e6_.Text = "~TabPageDesignation";
			this._f24e6_.UseVisualStyleBackColor = true;
			// _f2a72_
			this._f2a72_.Controls.Add(this._f2a73_);
			this._f2a72_.Controls.Add(this._f2a74_);
			this._f2a72_.Location = new System.Drawing.Point(8, 228);
			this._f2a72_.Name = "_f2a72_";
			this._f2a72_.Size = new System.Drawing.Size(233, 68);
			this._f2a72_.TabIndex = 7;
			this._f2a72_.TabStop = false;
			this._f2a72_.Text = "~TitleVariableFormat";
			// _f2a73_
			this._f2a73_.AutoSize = true;
			this._f2a73_.Location = new System.Drawing.Point(26, 42);
			this._f2a73_.Name = "_f2a73_";
			this._f2a73_.Size = new System.Drawing.Size(110, 17);
			this._f2a73_.TabIndex = 1;
			this._f2a73_.Text = "~VerboseVariable";
			this._f2a73_.UseVisualStyleBackColor = true;
			// _f2a74_
			this._f2a74_.AutoSize = true;
			this._f2a74_.Location = new System.Drawing.Point(6, 19);
			this._f2a74_.Name = "_f2a74_";
			this._f2a74_.Size = new System.Drawing.Size(173, 17);
			this._f2a74_.TabIndex = 0;
			this._f2a74_.Text = "~OptionInheritFromParentNode";
			this._f2a74_.UseVisualStyleBackColor = true;
			this._f2a74_.CheckedChanged += new System.EventHandler(this._f2a0d_);
			// _f2a47_
			this._f2a47_.Location = new System.Drawing.Point(578, 29);
			this._f2a47_.Name = "_f2a47_";
			this._f2a47_.Size = new System.Drawing.Size(26, 23);
			this._f2a47_.TabIndex = 5;
			this._f2a47_.Text = "...";
			this._f2a47_.UseVisualStyleBackColor = true;
			this._f2a47_.Click += new System.EventHandler(this._f29eb_);
			// _f2a3f_
			this._f2a3f_.Location = new System.Drawing.Point(297, 29);
			this._f2a3f_.Name = "_f2a3f_";
			this._f2a3f_.Size = new System.Drawing.Size(275, 23);
			this._f2a3f_.TabIndex = 4;
			this._f2a3f_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a3f_.UseVisualStyleBackColor = true;
			this._f2a3f_.Click += new System.EventHandler(this._f29e2_);
			// _f31d_
			this._f31d_.Controls.Add(this._f2a27_);
			this._f31d_.Controls.Add(this._f9f2_);
			this._f31d_.Location = new System.Drawing.Point(6, 80);
			this._f31d_.Name = "_f31d_";
			this._f31d_.Size = new System.Drawing.Size(233, 68);
			this._f31d_.TabIndex = 1;
			this._f31d_.TabStop = false;
			this._f31d_.Text = "~TitleLocation";
			// _f2a27_
			this._f2a27_.AutoSize = true;
			this._f2a27_.Location = new System.Drawing.Point(6, 19);
			this._f2a27_.Name = "_f2a27_";
			this._f2a27_.Size = new System.Drawing.Size(173, 17);
			this._f2a27_.TabIndex = 0;
			this._f2a27_.Text = "~OptionInheritFromParentNode";
			this._f2a27_.UseVisualStyleBackColor = true;
			this._f2a27_.CheckedChanged += new System.EventHandler(this._f29cb_);
			// _f9f2_
			this._f9f2_.Location = new System.Drawing.Point(6, 42);
			this._f9f2_.Name = "_f9f2_";
			this._f9f2_.Size = new System.Drawing.Size(221, 20);
			this._f9f2_.TabIndex = 1;
			this._f9f2_.TextChanged += new System.EventHandler(this._f9e5_);
			// _f319_
			this._f319_.Controls.Add(this._f2a28_);
			this._f319_.Controls.Add(this._f9f1_);
			this._f319_.Location = new System.Drawing.Point(6, 154);
			this._f319_.Name = "_f319_";
			this._f319_.Size = new System.Drawing.Size(233, 68);
			this._f319_.TabIndex = 2;
			this._f319_.TabStop = false;
			this._f319_.Text = "~TitleCircuit";
			// _f2a28_
			this._f2a28_.AutoSize = true;
			this._f2a28_.Location = new System.Drawing.Point(6, 19);
			this._f2a28_.Name = "_f2a28_";
			this._f2a28_.Size = new System.Drawing.Size(173, 17);
			this._f2a28_.TabIndex = 0;
			this._f2a28_.Text = "~OptionInheritFromParentNode";
			this._f2a28_.UseVisualStyleBackColor = true;
			this._f2a28_.CheckedChanged += new System.EventHandler(this._f29ca_);
			// _f9f1_
			this._f9f1_.Location = new System.Drawing.Point(6, 42);
			this._f9f1_.Name = "_f9f1_";
			this._f9f1_.Size = new System.Drawing.Size(221, 20);
			this._f9f1_.TabIndex = 1;
			this._f9f1_.TextChanged += new System.EventHandler(this._f9e5_);
			// _f272_
			this._f272_.Controls.Add(this._f2a29_);
			this._f272_.Controls.Add(this._f9f3_);
			this._f272_.Location = new System.Drawing.Point(6, 6);
			this._f272_.Name = "_f272_";
			this._f272_.Size = new System.Drawing.Size(233, 68);
			this._f272_.TabIndex = 0;
			this._f272_.TabStop = false;
			this._f272_.Text = "~TitleInstallation";
			// _f2a29_
			this._f2a29_.AutoSize = true;
			this._f2a29_.Location = new System.Drawing.Point(6, 19);
			this._f2a29_.Name = "_f2a29_";
			this._f2a29_.Size = new System.Drawing.Size(173, 17);
			this._f2a29_.TabIndex = 0;
			this._f2a29_.Text = "~OptionInheritFromParentNode";
			this._f2a29_.UseVisualStyleBackColor = true;
			this._f2a29_.CheckedChanged += new System.EventHandler(this._f29c8_);
			// _f9f3_
			this._f9f3_.Location = new System.Drawing.Point(6, 42);
			this._f9f3_.Name = "_f9f3_";
			this._f9f3_.Size = new System.Drawing.Size(221, 20);
			this._f9f3_.TabIndex = 1;
			this._f9f3_.TextChanged += new System.EventHandler(this._f9e5_);
			// _f2a26_
			this._f2a26_.AutoSize = true;
			this._f2a26_.Location = new System.Drawing.Point(247, 6);
			this._f2a26_.Name = "_f2a26_";
			this._f2a26_.Size = new System.Drawing.Size(173, 17);
			this._f2a26_.TabIndex = 3;
			this._f2a26_.Text = "~OptionInheritFromParentNode";
			this._f2a26_.UseVisualStyleBackColor = true;
			this._f2a26_.CheckedChanged += new System.EventHandler(this._f29b0_);
			// DesignationFormatControl
			this.DesignationFormatControl.NumberBeforeComponent = false;
			this.DesignationFormatControl.ElectricFrameDesignationAutomatic = false;
			this.DesignationFormatControl.FluidicFrameDesignationAutomatic = false;
			this.DesignationFormatControl.FreeInputFrameDesignationAutomatic = false;
			this.DesignationFormatControl.UserDefinedFrameDesignationAutomatic = false;
			this.DesignationFormatControl.Location = new System.Drawing.Point(247, 63);
			this.DesignationFormatControl.Margin = new System.Windows.Forms.Padding(0);
			this.DesignationFormatControl.Name = "DesignationFormatControl";
			this.DesignationFormatControl.Size = new System.Drawing.Size(357, 260);
			this.DesignationFormatControl.TabIndex = 6;
			// _f24f4_
			this._f24f4_.Controls.Add(this._f2a48_);
			this._f24f4_.Controls.Add(this._f2a41_);
			this._f24f4_.Controls.Add(this._f2a2f_);
			this._f24f4_.Controls.Add(this._f2a2e_);
			this._f24f4_.Controls.Add(this.groupBoxProjectWindows);
			this._f24f4_.Controls.Add(this.groupBoxProjectUnix);
			this._f24f4_.Controls.Add(this.groupBoxProjectOther);
			this._f24f4_.Location = new System.Drawing.Point(4, 94);
			this._f24f4_.Name = "_f24f4_";
			this._f24f4_.Size = new System.Drawing.Size(612, 345);
			this._f24f4_.TabIndex = 7;
			this._f24f4_.Text = "~TabPageReferences";
			// groupBoxProjectWindows
			this.groupBoxProjectWindows.Controls.Add(this.RadioProjectWindows);
			this.groupBoxProjectWindows.Controls.Add(this.EditProjectWindows);
			this.groupBoxProjectWindows.Location = new System.Drawing.Point(340, 44);
			this.groupBoxProjectWindows.Name = "groupBoxProjectWindows";
			this.groupBoxProjectWindows.Size = new System.Drawing.Size(264, 70);
			this.groupBoxProjectWindows.TabIndex = 4;
			this.groupBoxProjectWindows.TabStop = false;
			this.groupBoxProjectWindows.Text = "~LabelReferencedProjectWindows";
			// RadioProjectWindows
			this.RadioProjectWindows.AutoSize = true;
			this.RadioProjectWindows.Location = new System.Drawing.Point(6, 19);
			this.RadioProjectWindows.Name = "RadioProjectWindows";
			this.RadioProjectWindows.Size = new System.Drawing.Size(160, 17);
			this.RadioProjectWindows.TabIndex = 0;
			this.RadioProjectWindows.Text = "~OptionInheritFromProject";
			this.RadioProjectWindows.UseVisualStyleBackColor = true;
			// EditProjectWindows
			this.EditProjectWindows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EditProjectWindows.Location = new System.Drawing.Point(6, 42);
			this.EditProjectWindows.Name = "EditProjectWindows";
			this.EditProjectWindows.Size = new System.Drawing.Size(252, 20);
			this.EditProjectWindows.TabIndex = 1;
			// groupBoxProjectUnix
			this.groupBoxProjectUnix.Controls.Add(this.RadioProjectUnix);
			this.groupBoxProjectUnix.Controls.Add(this.EditProjectUnix);
			this.groupBoxProjectUnix.Location = new System.Drawing.Point(340, 120);
			this.groupBoxProjectUnix.Name = "groupBoxProjectUnix";
			this.groupBoxProjectUnix.Size = new System.Drawing.Size(264, 70);
			this.groupBoxProjectUnix.TabIndex = 5;
			this.groupBoxProjectUnix.TabStop = false;
			this.groupBoxProjectUnix.Text = "~LabelReferencedProjectUnix";
			// RadioProjectUnix
			this.RadioProjectUnix.AutoSize = true;
			this.RadioProjectUnix.Location = new System.Drawing.Point(6, 19);
			this.RadioProjectUnix.Name = "RadioProjectUnix";
			this.RadioProjectUnix.Size = new System.Drawing.Size(160, 17);
			this.RadioProjectUnix.TabIndex = 0;
			this.RadioProjectUnix.Text = "~OptionInheritFromProject";
			this.RadioProjectUnix.UseVisualStyleBackColor = true;
			// EditProjectUnix
			this.EditProjectUnix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EditProjectUnix.Location = new System.Drawing.Point(6, 42);
			this.EditProjectUnix.Name = "EditProjectUnix";
			this.EditProjectUnix.Size = new System.Drawing.Size(252, 20);
			this.EditProjectUnix.TabIndex = 1;
			// groupBoxProjectOther
			this.groupBoxProjectOther.Controls.Add(this.RadioProjectOther);
			this.groupBoxProjectOther.Controls.Add(this.EditProjectOther);
			this.groupBoxProjectOther.Location = new System.Drawing.Point(340, 196);
			this.groupBoxProjectOther.Name = "groupBoxProjectOther";
			this.groupBoxProjectOther.Size = new System.Drawing.Size(264, 70);
			this.groupBoxProjectOther.TabIndex = 6;
			this.groupBoxProjectOther.TabStop = false;
			this.groupBoxProjectOther.Text = "~LabelReferencedProjectOther";
			// RadioProjectOther
			this.RadioProjectOther.AutoSize = true;
			this.RadioProjectOther.Location = new System.Drawing.Point(6, 19);
			this.RadioProjectOther.Name = "RadioProjectOther";
			this.RadioProjectOther.Size = new System.Drawing.Size(160, 17);
			this.RadioProjectOther.TabIndex = 0;
			this.RadioProjectOther.Text = "~OptionInheritFromProject";
			this.RadioProjectOther.UseVisualStyleBackColor = true;
			// EditProjectOther
			this.EditProjectOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EditProjectOther.Location = new System.Drawing.Point(6, 42);
			this.EditProjectOther.Name = "EditProjectOther";
			this.EditProjectOther.Size = new System.Drawing.Size(252, 20);
			this.EditProjectOther.TabIndex = 1;
			this._f24f4_.UseVisualStyleBackColor = true;
			// _f2a48_
			this._f2a48_.Location = new System.Drawing.Point(578, 14);
			this._f2a48_.Name = "_f2a48_";
			this._f2a48_.Size = new System.Drawing.Size(26, 23);
			this._f2a48_.TabIndex = 2;
			this._f2a48_.Text = "...";
			this._f2a48_.UseVisualStyleBackColor = true;
			this._f2a48_.Click += new System.EventHandler(this._f29ea_);
			// _f2a41_
			this._f2a41_.Location = new System.Drawing.Point(299, 14);
			this._f2a41_.Name = "_f2a41_";
			this._f2a41_.Size = new System.Drawing.Size(273, 23);
			this._f2a41_.TabIndex = 1;
			this._f2a41_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a41_.UseVisualStyleBackColor = true;
			this._f2a41_.Click += new System.EventHandler(this._f29e7_);
			// _f2a2f_
			this._f2a2f_.Location = new System.Drawing.Point(8, 44);
			this._f2a2f_.Name = "_f2a2f_";
			this._f2a2f_.Size = new System.Drawing.Size(326, 257);
			this._f2a2f_.TabIndex = 3;
			// _f2a2e_
			this._f2a2e_.AutoSize = true;
			this._f2a2e_.Location = new System.Drawing.Point(8, 18);
			this._f2a2e_.Name = "_f2a2e_";
			this._f2a2e_.Size = new System.Drawing.Size(173, 17);
			this._f2a2e_.TabIndex = 0;
			this._f2a2e_.Text = "~OptionInheritFromParentNode";
			this._f2a2e_.UseVisualStyleBackColor = true;
			this._f2a2e_.CheckedChanged += new System.EventHandler(this._f2996_);
			// _f2a1a_
			this._f2a1a_.Controls.Add(this._f2a4c_);
			this._f2a1a_.Controls.Add(this._f2a42_);
			this._f2a1a_.Controls.Add(this._f264_);
			this._f2a1a_.Controls.Add(this._f24d4_);
			this._f2a1a_.Location = new System.Drawing.Point(4, 94);
			this._f2a1a_.Name = "_f2a1a_";
			this._f2a1a_.Padding = new System.Windows.Forms.Padding(3);
			this._f2a1a_.Size = new System.Drawing.Size(612, 345);
			this._f2a1a_.TabIndex = 4;
			this._f2a1a_.Text = "~TabFileArchiving";
			this._f2a1a_.UseVisualStyleBackColor = true;
			// _f2a4c_
			this._f2a4c_.Location = new System.Drawing.Point(578, 18);
			this._f2a4c_.Name = "_f2a4c_";
			this._f2a4c_.Size = new System.Drawing.Size(26, 23);
			this._f2a4c_.TabIndex = 1;
			this._f2a4c_.Text = "...";
			this._f2a4c_.UseVisualStyleBackColor = true;
			this._f2a4c_.Click += new System.EventHandler(this._f29ef_);
			// _f2a42_
			this._f2a42_.Location = new System.Drawing.Point(299, 18);
			this._f2a42_.Name = "_f2a42_";
			this._f2a42_.Size = new System.Drawing.Size(273, 23);
			this._f2a42_.TabIndex = 0;
			this._f2a42_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a42_.UseVisualStyleBackColor = true;
			this._f2a42_.Click += new System.EventHandler(this._f29e3_);
			// _f264_
			this._f264_.Controls.Add(this._f2629_);
			this._f264_.Location = new System.Drawing.Point(18, 63);
			this._f264_.Name = "_f264_";
			this._f264_.Size = new System.Drawing.Size(385, 141);
			this._f264_.TabIndex = 3;
			this._f264_.TabStop = false;
			// _f2629_
			this._f2629_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f2629_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._f2629_.Location = new System.Drawing.Point(6, 16);
			this._f2629_.Name = "_f2629_";
			this._f2629_.Size = new System.Drawing.Size(373, 122);
			this._f2629_.TabIndex = 0;
			this._f2629_.Text = "~NoteArchiveFiles";
			// _f24d4_
			this._f24d4_.AutoSize = true;
			this._f24d4_.Location = new System.Drawing.Point(18, 40);
			this._f24d4_.Name = "_f24d4_";
			this._f24d4_.Size = new System.Drawing.Size(193, 17);
			this._f24d4_.TabIndex = 2;
			this._f24d4_.Text = "~OptionDoSaveProjectAsSingleFile";
			this._f24d4_.UseVisualStyleBackColor = true;
			this._f24d4_.CheckedChanged += new System.EventHandler(this._f29cc_);
			// _f250e_
			this._f250e_.Controls.Add(this._f283f_);
			this._f250e_.Controls.Add(this._f2840_);
			this._f250e_.Controls.Add(this._f2a4a_);
			this._f250e_.Controls.Add(this._f2a43_);
			this._f250e_.Controls.Add(this._f2a34_);
			this._f250e_.Controls.Add(this._f251a_);
			this._f250e_.Location = new System.Drawing.Point(4, 94);
			this._f250e_.Name = "_f250e_";
			this._f250e_.Size = new System.Drawing.Size(612, 345);
			this._f250e_.TabIndex = 9;
			this._f250e_.Text = "~TabOptionsSimulation";
			this._f250e_.UseVisualStyleBackColor = true;
			// _f283f_
			this._f283f_.AutoSize = true;
			this._f283f_.Location = new System.Drawing.Point(16, 304);
			this._f283f_.Name = "_f283f_";
			this._f283f_.Size = new System.Drawing.Size(146, 17);
			this._f283f_.TabIndex = 14;
			this._f283f_.TabStop = true;
			this._f283f_.Text = "~SimulateSinglePageOnly";
			this._f283f_.UseVisualStyleBackColor = true;
			// _f2840_
			this._f2840_.AutoSize = true;
			this._f2840_.Location = new System.Drawing.Point(16, 281);
			this._f2840_.Name = "_f2840_";
			this._f2840_.Size = new System.Drawing.Size(131, 17);
			this._f2840_.TabIndex = 13;
			this._f2840_.TabStop = true;
			this._f2840_.Text = "~SimulateEntireProject";
			this._f2840_.UseVisualStyleBackColor = true;
			// _f2a4a_
			this._f2a4a_.Location = new System.Drawing.Point(578, 6);
			this._f2a4a_.Name = "_f2a4a_";
			this._f2a4a_.Size = new System.Drawing.Size(26, 23);
			this._f2a4a_.TabIndex = 2;
			this._f2a4a_.Text = "...";
			this._f2a4a_.UseVisualStyleBackColor = true;
			this._f2a4a_.Click += new System.EventHandler(this._f29ed_);
			// _f2a43_
			this._f2a43_.Location = new System.Drawing.Point(299, 6);
			this._f2a43_.Name = "_f2a43_";
			this._f2a43_.Size = new System.Drawing.Size(273, 23);
			this._f2a43_.TabIndex = 1;
			this._f2a43_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a43_.UseVisualStyleBackColor = true;
			this._f2a43_.Click += new System.EventHandler(this._f29e4_);
			// _f2a34_
			this._f2a34_.AutoSize = true;
			this._f2a34_.Location = new System.Drawing.Point(3, 10);
			this._f2a34_.Name = "_f2a34_";
			this._f2a34_.Size = new System.Drawing.Size(173, 17);
			this._f2a34_.TabIndex = 0;
			this._f2a34_.Text = "~OptionInheritFromParentNode";
			this._f2a34_.UseVisualStyleBackColor = true;
			this._f2a34_.CheckedChanged += new System.EventHandler(this._f29dc_);
			// _f251a_
			this._f251a_.Location = new System.Drawing.Point(2, 33);
			this._f251a_.Name = "_f251a_";
			this._f251a_.Size = new System.Drawing.Size(523, 244);
			this._f251a_.TabIndex = 3;
			// _f2518_
			this._f2518_.Controls.Add(this._f2a4b_);
			this._f2518_.Controls.Add(this._f2a44_);
			this._f2518_.Controls.Add(this._f2a35_);
			this._f2518_.Controls.Add(this._f2519_);
			this._f2518_.Location = new System.Drawing.Point(4, 94);
			this._f2518_.Name = "_f2518_";
			this._f2518_.Padding = new System.Windows.Forms.Padding(3);
			this._f2518_.Size = new System.Drawing.Size(612, 345);
			this._f2518_.TabIndex = 10;
			this._f2518_.Text = "~TabPageOptionsGrafcet";
			this._f2518_.UseVisualStyleBackColor = true;
			// _f2a4b_
			this._f2a4b_.Location = new System.Drawing.Point(578, 4);
			this._f2a4b_.Name = "_f2a4b_";
			this._f2a4b_.Size = new System.Drawing.Size(26, 23);
			this._f2a4b_.TabIndex = 2;
			this._f2a4b_.Text = "...";
			this._f2a4b_.UseVisualStyleBackColor = true;
			this._f2a4b_.Click += new System.EventHandler(this._f29ee_);
			// _f2a44_
			this._f2a44_.Location = new System.Drawing.Point(302, 4);
			this._f2a44_.Name = "_f2a44_";
			this._f2a44_.Size = new System.Drawing.Size(270, 23);
			this._f2a44_.TabIndex = 1;
			this._f2a44_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a44_.UseVisualStyleBackColor = true;
			this._f2a44_.Click += new System.EventHandler(this._f29e5_);
			// _f2a35_
			this._f2a35_.AutoSize = true;
			this._f2a35_.Location = new System.Drawing.Point(6, 8);
			this._f2a35_.Name = "_f2a35_";
			this._f2a35_.Size = new System.Drawing.Size(173, 17);
			this._f2a35_.TabIndex = 0;
			this._f2a35_.Text = "~OptionInheritFromParentNode";
			this._f2a35_.UseVisualStyleBackColor = true;
			this._f2a35_.CheckedChanged += new System.EventHandler(this._f29dd_);
			// _f2519_
			this._f2519_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f2519_.Location = new System.Drawing.Point(6, 33);
			this._f2519_.Name = "_f2519_";
			this._f2519_.Size = new System.Drawing.Size(600, 293);
			this._f2519_.TabIndex = 3;
			// _f2a36_
			this._f2a36_.Controls.Add(this._f2a4d_);
			this._f2a36_.Controls.Add(this._f2a46_);
			this._f2a36_.Controls.Add(this._f251c_);
			this._f2a36_.Controls.Add(this._f2a37_);
			this._f2a36_.Location = new System.Drawing.Point(4, 94);
			this._f2a36_.Name = "_f2a36_";
			this._f2a36_.Size = new System.Drawing.Size(612, 345);
			this._f2a36_.TabIndex = 11;
			this._f2a36_.Text = "~TabPhysicalEnvironmentParameters";
			this._f2a36_.UseVisualStyleBackColor = true;
			// _f2a4d_
			this._f2a4d_.Location = new System.Drawing.Point(578, 6);
			this._f2a4d_.Name = "_f2a4d_";
			this._f2a4d_.Size = new System.Drawing.Size(26, 23);
			this._f2a4d_.TabIndex = 2;
			this._f2a4d_.Text = "...";
			this._f2a4d_.UseVisualStyleBackColor = true;
			this._f2a4d_.Click += new System.EventHandler(this._f29f0_);
			// _f2a46_
			this._f2a46_.Location = new System.Drawing.Point(299, 6);
			this._f2a46_.Name = "_f2a46_";
			this._f2a46_.Size = new System.Drawing.Size(273, 23);
			this._f2a46_.TabIndex = 1;
			this._f2a46_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a46_.UseVisualStyleBackColor = true;
			this._f2a46_.Click += new System.EventHandler(this._f29e9_);
			// _f251c_
			this._f251c_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f251c_.Location = new System.Drawing.Point(4, 37);
			this._f251c_.Margin = new System.Windows.Forms.Padding(0);
			this._f251c_.Name = "_f251c_";
			this._f251c_.Size = new System.Drawing.Size(608, 295);
			this._f251c_.TabIndex = 3;
			// _f2a37_
			this._f2a37_.AutoSize = true;
			this._f2a37_.Location = new System.Drawing.Point(4, 10);
			this._f2a37_.Name = "_f2a37_";
			this._f2a37_.Size = new System.Drawing.Size(173, 17);
			this._f2a37_.TabIndex = 0;
			this._f2a37_.Text = "~OptionInheritFromParentNode";
			this._f2a37_.UseVisualStyleBackColor = true;
			this._f2a37_.CheckedChanged += new System.EventHandler(this._f29de_);
			// _f251d_
			this._f251d_.Controls.Add(this._f2a4e_);
			this._f251d_.Controls.Add(this._f2a45_);
			this._f251d_.Controls.Add(this._f2a38_);
			this._f251d_.Controls.Add(this._f251e_);
			this._f251d_.Location = new System.Drawing.Point(4, 94);
			this._f251d_.Name = "_f251d_";
			this._f251d_.Size = new System.Drawing.Size(612, 345);
			this._f251d_.TabIndex = 12;
			this._f251d_.Text = "~TabFluidProperties";
			this._f251d_.UseVisualStyleBackColor = true;
			// _f2a4e_
			this._f2a4e_.Location = new System.Drawing.Point(577, 6);
			this._f2a4e_.Name = "_f2a4e_";
			this._f2a4e_.Size = new System.Drawing.Size(26, 23);
			this._f2a4e_.TabIndex = 2;
			this._f2a4e_.Text = "...";
			this._f2a4e_.UseVisualStyleBackColor = true;
			this._f2a4e_.Click += new System.EventHandler(this._f29f1_);
			// _f2a45_
			this._f2a45_.Location = new System.Drawing.Point(298, 6);
			this._f2a45_.Name = "_f2a45_";
			this._f2a45_.Size = new System.Drawing.Size(273, 23);
			this._f2a45_.TabIndex = 1;
			this._f2a45_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a45_.UseVisualStyleBackColor = true;
			this._f2a45_.Click += new System.EventHandler(this._f29e8_);
			// _f2a38_
			this._f2a38_.AutoSize = true;
			this._f2a38_.Location = new System.Drawing.Point(3, 10);
			this._f2a38_.Name = "_f2a38_";
			this._f2a38_.Size = new System.Drawing.Size(173, 17);
			this._f2a38_.TabIndex = 0;
			this._f2a38_.Text = "~OptionInheritFromParentNode";
			this._f2a38_.UseVisualStyleBackColor = true;
			this._f2a38_.CheckedChanged += new System.EventHandler(this._f29df_);
			// _f251e_
			this._f251e_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f251e_.Location = new System.Drawing.Point(8, 32);
			this._f251e_.Margin = new System.Windows.Forms.Padding(0);
			this._f251e_.Name = "_f251e_";
			this._f251e_.Size = new System.Drawing.Size(604, 300);
			this._f251e_.TabIndex = 3;
			// _f2a1e_
			this._f2a1e_.Controls.Add(this._f2a3d_);
			this._f2a1e_.Controls.Add(this._f2a25_);
			this._f2a1e_.Controls.Add(this._f274_);
			this._f2a1e_.Controls.Add(this._f2a1f_);
			this._f2a1e_.Controls.Add(this._f2a20_);
			this._f2a1e_.Controls.Add(this._f2a21_);
			this._f2a1e_.Controls.Add(this._f2a22_);
			this._f2a1e_.Controls.Add(this._f2a23_);
			this._f2a1e_.Controls.Add(this._f2a24_);
			this._f2a1e_.Location = new System.Drawing.Point(4, 94);
			this._f2a1e_.Name = "_f2a1e_";
			this._f2a1e_.Padding = new System.Windows.Forms.Padding(3);
			this._f2a1e_.Size = new System.Drawing.Size(612, 345);
			this._f2a1e_.TabIndex = 5;
			this._f2a1e_.Text = "~TabBasicUnitLength";
			this._f2a1e_.UseVisualStyleBackColor = true;
			// _f2a3d_
			this._f2a3d_.AutoSize = true;
			this._f2a3d_.Location = new System.Drawing.Point(18, 17);
			this._f2a3d_.Name = "_f2a3d_";
			this._f2a3d_.Size = new System.Drawing.Size(173, 17);
			this._f2a3d_.TabIndex = 0;
			this._f2a3d_.Text = "~OptionInheritFromParentNode";
			this._f2a3d_.UseVisualStyleBackColor = true;
			this._f2a3d_.CheckedChanged += new System.EventHandler(this._f29da_);
			// _f2a25_
			this._f2a25_.AutoSize = true;
			this._f2a25_.Checked = true;
			this._f2a25_.CheckState = System.Windows.Forms.CheckState.Checked;
			this._f2a25_.Location = new System.Drawing.Point(18, 180);
			this._f2a25_.Name = "_f2a25_";
			this._f2a25_.Size = new System.Drawing.Size(206, 17);
			this._f2a25_.TabIndex = 8;
			this._f2a25_.Text = "~OptionRecalculateObjectDimensions";
			this._f2a25_.UseVisualStyleBackColor = true;
			this._f2a25_.Visible = false;
			// _f274_
			this._f274_.AutoSize = true;
			this._f274_.Location = new System.Drawing.Point(31, 137);
			this._f274_.Name = "_f274_";
			this._f274_.Size = new System.Drawing.Size(25, 13);
			this._f274_.TabIndex = 5;
			this._f274_.Text = "M =";
			// _f2a1f_
			this._f2a1f_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f2a1f_.FormattingEnabled = true;
			this._f2a1f_.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
			this._f2a1f_.Location = new System.Drawing.Point(146, 134);
			this._f2a1f_.Name = "_f2a1f_";
			this._f2a1f_.Size = new System.Drawing.Size(78, 21);
			this._f2a1f_.TabIndex = 7;
			// _f2a20_
			this._f2a20_.Location = new System.Drawing.Point(62, 134);
			this._f2a20_.Name = "_f2a20_";
			this._f2a20_.Size = new System.Drawing.Size(78, 20);
			this._f2a20_.TabIndex = 6;
			this._f2a20_.TextChanged += new System.EventHandler(this._f29b5_);
			this._f2a20_.Validating += new System.ComponentModel.CancelEventHandler(this._f29b4_);
			// _f2a21_
			this._f2a21_.AutoSize = true;
			this._f2a21_.Checked = true;
			this._f2a21_.Location = new System.Drawing.Point(18, 42);
			this._f2a21_.Name = "_f2a21_";
			this._f2a21_.Size = new System.Drawing.Size(80, 17);
			this._f2a21_.TabIndex = 1;
			this._f2a21_.TabStop = true;
			this._f2a21_.Text = "M = 1.5 mm";
			this._f2a21_.UseVisualStyleBackColor = true;
			this._f2a21_.CheckedChanged += new System.EventHandler(this._f29c7_);
			// _f2a22_
			this._f2a22_.AutoSize = true;
			this._f2a22_.Location = new System.Drawing.Point(18, 111);
			this._f2a22_.Name = "_f2a22_";
			this._f2a22_.Size = new System.Drawing.Size(122, 17);
			this._f2a22_.TabIndex = 4;
			this._f2a22_.Text = "~OptionUserDefined";
			this._f2a22_.UseVisualStyleBackColor = true;
			this._f2a22_.CheckedChanged += new System.EventHandler(this._f29c7_);
			// _f2a23_
			this._f2a23_.AutoSize = true;
			this._f2a23_.Location = new System.Drawing.Point(18, 65);
			this._f2a23_.Name = "_f2a23_";
			this._f2a23_.Size = new System.Drawing.Size(71, 17);
			this._f2a23_.TabIndex = 2;
			this._f2a23_.Text = "M = 2 mm";
			this._f2a23_.UseVisualStyleBackColor = true;
			this._f2a23_.CheckedChanged += new System.EventHandler(this._f29c7_);
			// _f2a24_
			this._f2a24_.AutoSize = true;
			this._f2a24_.Location = new System.Drawing.Point(18, 88);
			this._f2a24_.Name = "_f2a24_";
			this._f2a24_.Size = new System.Drawing.Size(80, 17);
			this._f2a24_.TabIndex = 3;
			this._f2a24_.Text = "M = 2.5 mm";
			this._f2a24_.UseVisualStyleBackColor = true;
			this._f2a24_.CheckedChanged += new System.EventHandler(this._f29c7_);
			// _f2a15_
			this._f2a15_.Controls.Add(this._f2a2d_);
			this._f2a15_.Controls.Add(this._f422_);
			this._f2a15_.Controls.Add(this._f277_);
			this._f2a15_.Controls.Add(this._f2a2c_);
			this._f2a15_.Controls.Add(this._f2bc_);
			this._f2a15_.Location = new System.Drawing.Point(4, 94);
			this._f2a15_.Name = "_f2a15_";
			this._f2a15_.Padding = new System.Windows.Forms.Padding(3);
			this._f2a15_.Size = new System.Drawing.Size(612, 345);
			this._f2a15_.TabIndex = 1;
			this._f2a15_.Text = "~TabEncryption";
			this._f2a15_.UseVisualStyleBackColor = true;
			// _f2a2d_
			this._f2a2d_.Controls.Add(this._f27b4_);
			this._f2a2d_.Location = new System.Drawing.Point(15, 88);
			this._f2a2d_.Name = "_f2a2d_";
			this._f2a2d_.Size = new System.Drawing.Size(385, 141);
			this._f2a2d_.TabIndex = 5;
			this._f2a2d_.TabStop = false;
			// _f27b4_
			this._f27b4_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f27b4_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._f27b4_.Location = new System.Drawing.Point(6, 16);
			this._f27b4_.Name = "_f27b4_";
			this._f27b4_.Size = new System.Drawing.Size(373, 122);
			this._f27b4_.TabIndex = 5;
			this._f27b4_.Text = "~NoteEncryptProject";
			// _f422_
			this._f422_.Location = new System.Drawing.Point(116, 51);
			this._f422_.Name = "_f422_";
			this._f422_.Size = new System.Drawing.Size(182, 20);
			this._f422_.TabIndex = 3;
			this._f422_.UseSystemPasswordChar = true;
			// _f277_
			this._f277_.AutoSize = true;
			this._f277_.Location = new System.Drawing.Point(24, 54);
			this._f277_.Name = "_f277_";
			this._f277_.Size = new System.Drawing.Size(86, 13);
			this._f277_.TabIndex = 2;
			this._f277_.Text = "~LabelPassword";
			// _f2a2c_
			this._f2a2c_.AutoSize = true;
			this._f2a2c_.Location = new System.Drawing.Point(15, 28);
			this._f2a2c_.Name = "_f2a2c_";
			this._f2a2c_.Size = new System.Drawing.Size(147, 17);
			this._f2a2c_.TabIndex = 1;
			this._f2a2c_.Text = "~OptionEnableEncryption";
			this._f2a2c_.UseVisualStyleBackColor = true;
			this._f2a2c_.CheckedChanged += new System.EventHandler(this._f29ce_);
			// _f2bc_
			this._f2bc_.Controls.Add(this._f2a2a_);
			this._f2bc_.Controls.Add(this._f2a2b_);
			this._f2bc_.Location = new System.Drawing.Point(358, 6);
			this._f2bc_.Name = "_f2bc_";
			this._f2bc_.Size = new System.Drawing.Size(196, 74);
			this._f2bc_.TabIndex = 0;
			this._f2bc_.TabStop = false;
			this._f2bc_.Text = "Default View";
			this._f2bc_.Visible = false;
			// _f2a2a_
			this._f2a2a_.AutoSize = true;
			this._f2a2a_.Location = new System.Drawing.Point(8, 42);
			this._f2a2a_.Name = "_f2a2a_";
			this._f2a2a_.Size = new System.Drawing.Size(68, 17);
			this._f2a2a_.TabIndex = 2;
			this._f2a2a_.TabStop = true;
			this._f2a2a_.Text = "Parts List";
			this._f2a2a_.UseVisualStyleBackColor = true;
			// _f2a2b_
			this._f2a2b_.AutoSize = true;
			this._f2a2b_.Location = new System.Drawing.Point(8, 19);
			this._f2a2b_.Name = "_f2a2b_";
			this._f2a2b_.Size = new System.Drawing.Size(96, 17);
			this._f2a2b_.TabIndex = 1;
			this._f2a2b_.TabStop = true;
			this._f2a2b_.Text = "Circuit Drawing";
			this._f2a2b_.UseVisualStyleBackColor = true;
			// _f2a53_
			this._f2a53_.Controls.Add(this._f2a67_);
			this._f2a53_.Controls.Add(this._f2a64_);
			this._f2a53_.Controls.Add(this._f2a65_);
			this._f2a53_.Controls.Add(this._f2a66_);
			this._f2a53_.Controls.Add(this._f2a54_);
			this._f2a53_.Controls.Add(this._f2a55_);
			this._f2a53_.Controls.Add(this._f2a56_);
			this._f2a53_.Controls.Add(this._f2a57_);
			this._f2a53_.Controls.Add(this._f2a61_);
			this._f2a53_.Controls.Add(this._f2a62_);
			this._f2a53_.Controls.Add(this._f2a63_);
			this._f2a53_.Controls.Add(this.checkBoxCircuitIsTemplate);
			this._f2a53_.Controls.Add(this.checkBoxDontTransferIntoStructure);
			this._f2a53_.Controls.Add(this.ShowDescription);
			this._f2a53_.Controls.Add(this.ShowDesignation);
			this._f2a53_.Controls.Add(this.ShowPageFormat);
			this._f2a53_.Controls.Add(this.ShowArchive);
			this._f2a53_.Location = new System.Drawing.Point(4, 94);
			this._f2a53_.Name = "_f2a53_";
			this._f2a53_.Size = new System.Drawing.Size(612, 345);
			this._f2a53_.TabIndex = 15;
			this._f2a53_.Text = "~TabPartsListAppearance";
			this._f2a53_.UseVisualStyleBackColor = true;
			// checkBoxCircuitIsTemplate
			this.checkBoxCircuitIsTemplate.AutoSize = true;
			this.checkBoxCircuitIsTemplate.Location = new System.Drawing.Point(8, 210);
			this.checkBoxCircuitIsTemplate.Name = "checkBoxCircuitIsTemplate";
			this.checkBoxCircuitIsTemplate.Size = new System.Drawing.Size(196, 17);
			this.checkBoxCircuitIsTemplate.TabIndex = 20;
			this.checkBoxCircuitIsTemplate.Text = "~OptionCircuitIsTemplate";
			this.checkBoxCircuitIsTemplate.UseVisualStyleBackColor = true;
			// checkBoxDontTransferIntoStructure
			this.checkBoxDontTransferIntoStructure.AutoSize = true;
			this.checkBoxDontTransferIntoStructure.Location = new System.Drawing.Point(8, 234);
			this.checkBoxDontTransferIntoStructure.Name = "checkBoxDontTransferIntoStructure";
			this.checkBoxDontTransferIntoStructure.Size = new System.Drawing.Size(196, 17);
			this.checkBoxDontTransferIntoStructure.TabIndex = 21;
			this.checkBoxDontTransferIntoStructure.Text = "~OptionDontTransferIntoStructure";
			this.checkBoxDontTransferIntoStructure.UseVisualStyleBackColor = true;
			// ShowDescription
			this.ShowDescription.AutoSize = true;
			this.ShowDescription.Location = new System.Drawing.Point(8, 258);
			this.ShowDescription.Name = "ShowDescription";
			this.ShowDescription.Size = new System.Drawing.Size(196, 17);
			this.ShowDescription.TabIndex = 22;
			this.ShowDescription.Text = "~OptionShowDescription";
			this.ShowDescription.UseVisualStyleBackColor = true;
			// ShowDesignation
			this.ShowDesignation.AutoSize = true;
			this.ShowDesignation.Location = new System.Drawing.Point(300, 210);
			this.ShowDesignation.Name = "ShowDesignation";
			this.ShowDesignation.Size = new System.Drawing.Size(196, 17);
			this.ShowDesignation.TabIndex = 23;
			this.ShowDesignation.Text = "~OptionShowDesignation";
			this.ShowDesignation.UseVisualStyleBackColor = true;
			// ShowPageFormat
			this.ShowPageFormat.AutoSize = true;
			this.ShowPageFormat.Location = new System.Drawing.Point(300, 234);
			this.ShowPageFormat.Name = "ShowPageFormat";
			this.ShowPageFormat.Size = new System.Drawing.Size(196, 17);
			this.ShowPageFormat.TabIndex = 24;
			this.ShowPageFormat.Text = "~OptionShowPageFormat";
			this.ShowPageFormat.UseVisualStyleBackColor = true;
			// ShowArchive
			this.ShowArchive.AutoSize = true;
			this.ShowArchive.Location = new System.Drawing.Point(300, 258);
			this.ShowArchive.Name = "ShowArchive";
			this.ShowArchive.Size = new System.Drawing.Size(196, 17);
			this.ShowArchive.TabIndex = 25;
			this.ShowArchive.Text = "~OptionShowArchive";
			this.ShowArchive.UseVisualStyleBackColor = true;
			// _f2a67_
			this._f2a67_.Location = new System.Drawing.Point(227, 94);
			this._f2a67_.Name = "_f2a67_";
			this._f2a67_.Size = new System.Drawing.Size(194, 23);
			this._f2a67_.TabIndex = 9;
			this._f2a67_.Text = "~LabelProjectProperties";
			this._f2a67_.UseVisualStyleBackColor = true;
			this._f2a67_.Click += new System.EventHandler(this._f2a07_);
			// _f2a64_
			this._f2a64_.AutoSize = true;
			this._f2a64_.Location = new System.Drawing.Point(26, 99);
			this._f2a64_.Name = "_f2a64_";
			this._f2a64_.Size = new System.Drawing.Size(115, 13);
			this._f2a64_.TabIndex = 8;
			this._f2a64_.Text = "~LabelColumnDelimiter";
			// _f2a65_
			this._f2a65_.AutoSize = true;
			this._f2a65_.Location = new System.Drawing.Point(8, 73);
			this._f2a65_.Name = "_f2a65_";
			this._f2a65_.Size = new System.Drawing.Size(196, 17);
			this._f2a65_.TabIndex = 7;
			this._f2a65_.Text = "~OptionAllowMultiAttributeTextLines";
			this._f2a65_.UseVisualStyleBackColor = true;
			this._f2a65_.CheckedChanged += new System.EventHandler(this._f2a06_);
			// _f2a66_
			this._f2a66_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._f2a66_.FormattingEnabled = true;
			this._f2a66_.Items.AddRange(new object[] {
            "&",
            "%",
            "$",
            "§",
            "#",
            "|"});
			this._f2a66_.Location = new System.Drawing.Point(169, 96);
			this._f2a66_.Name = "_f2a66_";
			this._f2a66_.Size = new System.Drawing.Size(52, 21);
			this._f2a66_.TabIndex = 6;
			// _f2a54_
			this._f2a54_.AutoSize = true;
			this._f2a54_.Location = new System.Drawing.Point(8, 42);
			this._f2a54_.Name = "_f2a54_";
			this._f2a54_.Size = new System.Drawing.Size(166, 17);
			this._f2a54_.TabIndex = 0;
			this._f2a54_.Text = "~OptionViewDisplayLineJump";
			this._f2a54_.UseVisualStyleBackColor = true;
			this._f2a54_.CheckedChanged += new System.EventHandler(this._f29fd_);
			// _f2a61_
			this._f2a61_.AutoSize = true;
			this._f2a61_.Location = new System.Drawing.Point(8, 132);
			this._f2a61_.Name = "checkBoxDigitalStartNum";
			this._f2a61_.Size = new System.Drawing.Size(196, 17);
			this._f2a61_.TabIndex = 10;
			this._f2a61_.Text = "~OptionStartDigitalPortNumberingWith1";
			this._f2a61_.UseVisualStyleBackColor = true;
			// _f2a62_
			this._f2a62_.AutoSize = true;
			this._f2a62_.Location = new System.Drawing.Point(8, 156);
			this._f2a62_.Name = "_f2a62_";
			this._f2a62_.Size = new System.Drawing.Size(196, 17);
			this._f2a62_.TabIndex = 11;
			this._f2a62_.Text = "~OptionStartEasyPortDigitalPortNumberingWith1";
			this._f2a62_.UseVisualStyleBackColor = true;
			// _f2a63_
			this._f2a63_.AutoSize = true;
			this._f2a63_.Location = new System.Drawing.Point(8, 180);
			this._f2a63_.Name = "_f2a63_";
			this._f2a63_.Size = new System.Drawing.Size(196, 17);
			this._f2a63_.TabIndex = 12;
			this._f2a63_.Text = "~OptionStartEasyPortAnalogPortNumberingWith1";
			this._f2a63_.UseVisualStyleBackColor = true;
			// _f2a55_
			this._f2a55_.Location = new System.Drawing.Point(578, 15);
			this._f2a55_.Name = "_f2a55_";
			this._f2a55_.Size = new System.Drawing.Size(26, 23);
			this._f2a55_.TabIndex = 5;
			this._f2a55_.Text = "...";
			this._f2a55_.UseVisualStyleBackColor = true;
			this._f2a55_.Click += new System.EventHandler(this._f29fa_);
			// _f2a56_
			this._f2a56_.Location = new System.Drawing.Point(302, 15);
			this._f2a56_.Name = "_f2a56_";
			this._f2a56_.Size = new System.Drawing.Size(270, 23);
			this._f2a56_.TabIndex = 4;
			this._f2a56_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a56_.UseVisualStyleBackColor = true;
			this._f2a56_.Click += new System.EventHandler(this._f29fb_);
			// _f2a57_
			this._f2a57_.AutoSize = true;
			this._f2a57_.Location = new System.Drawing.Point(8, 19);
			this._f2a57_.Name = "_f2a57_";
			this._f2a57_.Size = new System.Drawing.Size(173, 17);
			this._f2a57_.TabIndex = 3;
			this._f2a57_.Text = "~OptionInheritFromParentNode";
			this._f2a57_.UseVisualStyleBackColor = true;
			this._f2a57_.CheckedChanged += new System.EventHandler(this._f29fc_);
			// _f2a58_
			this._f2a58_.Controls.Add(this._f2a5d_);
			this._f2a58_.Controls.Add(this._f2a5e_);
			this._f2a58_.Controls.Add(this._f2a5b_);
			this._f2a58_.Controls.Add(this._f2a5a_);
			this._f2a58_.Controls.Add(this._f2a59_);
			this._f2a58_.Controls.Add(this._f2a5c_);
			this._f2a58_.Location = new System.Drawing.Point(4, 94);
			this._f2a58_.Name = "_f2a58_";
			this._f2a58_.Size = new System.Drawing.Size(612, 345);
			this._f2a58_.TabIndex = 16;
			this._f2a58_.Text = "~TabDisplayAttributes";
			this._f2a58_.UseVisualStyleBackColor = true;
			// _f2a5d_
			this._f2a5d_.Location = new System.Drawing.Point(578, 5);
			this._f2a5d_.Name = "_f2a5d_";
			this._f2a5d_.Size = new System.Drawing.Size(26, 23);
			this._f2a5d_.TabIndex = 8;
			this._f2a5d_.Text = "...";
			this._f2a5d_.UseVisualStyleBackColor = true;
			this._f2a5d_.Click += new System.EventHandler(this._f2a05_);
			// _f2a5e_
			this._f2a5e_.Location = new System.Drawing.Point(299, 5);
			this._f2a5e_.Name = "_f2a5e_";
			this._f2a5e_.Size = new System.Drawing.Size(273, 23);
			this._f2a5e_.TabIndex = 7;
			this._f2a5e_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a5e_.UseVisualStyleBackColor = true;
			this._f2a5e_.Click += new System.EventHandler(this._f2a04_);
			// _f2a5b_
			this._f2a5b_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a5b_.Location = new System.Drawing.Point(460, 319);
			this._f2a5b_.Name = "_f2a5b_";
			this._f2a5b_.Size = new System.Drawing.Size(149, 23);
			this._f2a5b_.TabIndex = 3;
			this._f2a5b_.Text = "~ButtonReset";
			this._f2a5b_.UseVisualStyleBackColor = true;
			this._f2a5b_.Click += new System.EventHandler(this._f2a03_);
			// _f2a5a_
			this._f2a5a_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._f2a5a_.Location = new System.Drawing.Point(3, 319);
			this._f2a5a_.Name = "_f2a5a_";
			this._f2a5a_.Size = new System.Drawing.Size(202, 23);
			this._f2a5a_.TabIndex = 2;
			this._f2a5a_.Text = "~ButtonApplySettingsNow";
			this._f2a5a_.UseVisualStyleBackColor = true;
			this._f2a5a_.Click += new System.EventHandler(this._f2a01_);
			// _f2a59_
			this._f2a59_.AutoSize = true;
			this._f2a59_.Location = new System.Drawing.Point(8, 9);
			this._f2a59_.Name = "_f2a59_";
			this._f2a59_.Size = new System.Drawing.Size(173, 17);
			this._f2a59_.TabIndex = 0;
			this._f2a59_.Text = "~OptionInheritFromParentNode";
			this._f2a59_.UseVisualStyleBackColor = true;
			this._f2a59_.CheckedChanged += new System.EventHandler(this._f2a00_);
			// _f2a5c_
			this._f2a5c_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a5c_._f16_ = new GalriVia.FTCircuit._c15a_[0];
			this._f2a5c_.Location = new System.Drawing.Point(2, 34);
			this._f2a5c_.Name = "_f2a5c_";
			this._f2a5c_.Size = new System.Drawing.Size(606, 279);
			this._f2a5c_.TabIndex = 4;
			// _f49e_
			this._f49e_.Controls.Add(this._f2a60_);
			this._f49e_.Location = new System.Drawing.Point(4, 94);
			this._f49e_.Name = "_f49e_";
			this._f49e_.Size = new System.Drawing.Size(612, 345);
			this._f49e_.TabIndex = 17;
			this._f49e_.Text = "~TabPageOPCVariables";
			this._f49e_.UseVisualStyleBackColor = true;
			// _f2a60_
			this._f2a60_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._f2a60_.Circuit = null;
			this._f2a60_.CompID = ((long)(0));
			this._f2a60_.Location = new System.Drawing.Point(0, 0);
			this._f2a60_.LockUnlock = null;
			this._f2a60_.Name = "_f2a60_";
			this._f2a60_.Node = null;
			this._f2a60_.Project = null;
			this._f2a60_.Size = new System.Drawing.Size(612, 378);
			this._f2a60_.TabIndex = 0;
			// _f2a69_
			this._f2a69_.Controls.Add(this._f2a6c_);
			this._f2a69_.Controls.Add(this._f2a6d_);
			this._f2a69_.Controls.Add(this._f2a6e_);
			this._f2a69_.Controls.Add(this._f2a6f_);
			this._f2a69_.Controls.Add(this._f2a6b_);
			this._f2a69_.Controls.Add(this.label2);
			this._f2a69_.Controls.Add(this._f2a6a_);
			this._f2a69_.Location = new System.Drawing.Point(4, 94);
			this._f2a69_.Name = "_f2a69_";
			this._f2a69_.Size = new System.Drawing.Size(612, 345);
			this._f2a69_.TabIndex = 18;
			this._f2a69_.Text = "~TabPageOPCDDEConnection";
			this._f2a69_.UseVisualStyleBackColor = true;
			// _f2a6c_
			this._f2a6c_.Location = new System.Drawing.Point(578, 9);
			this._f2a6c_.Name = "_f2a6c_";
			this._f2a6c_.Size = new System.Drawing.Size(26, 23);
			this._f2a6c_.TabIndex = 11;
			this._f2a6c_.Text = "...";
			this._f2a6c_.UseVisualStyleBackColor = true;
			this._f2a6c_.Click += new System.EventHandler(this._f2a0c_);
			// _f2a6d_
			this._f2a6d_.Location = new System.Drawing.Point(299, 9);
			this._f2a6d_.Name = "_f2a6d_";
			this._f2a6d_.Size = new System.Drawing.Size(273, 23);
			this._f2a6d_.TabIndex = 10;
			this._f2a6d_.Text = "~ButtonCopyFromGlobalOptions";
			this._f2a6d_.UseVisualStyleBackColor = true;
			this._f2a6d_.Click += new System.EventHandler(this._f2a0b_);
			// _f2a6e_
			this._f2a6e_.AutoSize = true;
			this._f2a6e_.Location = new System.Drawing.Point(9, 13);
			this._f2a6e_.Name = "_f2a6e_";
			this._f2a6e_.Size = new System.Drawing.Size(173, 17);
			this._f2a6e_.TabIndex = 9;
			this._f2a6e_.Text = "~OptionInheritFromParentNode";
			this._f2a6e_.UseVisualStyleBackColor = true;
			this._f2a6e_.CheckedChanged += new System.EventHandler(this._f2a0a_);
			// _f2a6f_
			this._f2a6f_.Controls.Add(this._f2a70_);
			this._f2a6f_.Controls.Add(this._f2a71_);
			this._f2a6f_.Location = new System.Drawing.Point(14, 54);
			this._f2a6f_.Name = "_f2a6f_";
			this._f2a6f_.Size = new System.Drawing.Size(297, 78);
			this._f2a6f_.TabIndex = 7;
			this._f2a6f_.TabStop = false;
			this._f2a6f_.Text = "~OPCNodeIDDataType";
			// _f2a70_
			this._f2a70_.AutoSize = true;
			this._f2a70_.Location = new System.Drawing.Point(6, 51);
			this._f2a70_.Name = "_f2a70_";
			this._f2a70_.Size = new System.Drawing.Size(112, 17);
			this._f2a70_.TabIndex = 1;
			this._f2a70_.TabStop = true;
			this._f2a70_.Text = "~DataTypeInteger";
			this._f2a70_.UseVisualStyleBackColor = true;
			// _f2a71_
			this._f2a71_.AutoSize = true;
			this._f2a71_.Location = new System.Drawing.Point(6, 28);
			this._f2a71_.Name = "_f2a71_";
			this._f2a71_.Size = new System.Drawing.Size(106, 17);
			this._f2a71_.TabIndex = 0;
			this._f2a71_.TabStop = true;
			this._f2a71_.Text = "~DataTypeString";
			this._f2a71_.UseVisualStyleBackColor = true;
			// _f2a6b_
			this._f2a6b_.AutoSize = true;
			this._f2a6b_.Location = new System.Drawing.Point(14, 151);
			this._f2a6b_.Name = "_f2a6b_";
			this._f2a6b_.Size = new System.Drawing.Size(167, 17);
			this._f2a6b_.TabIndex = 4;
			this._f2a6b_.Text = "~OptionVerboseOPCNodeIDs";
			this._f2a6b_.UseVisualStyleBackColor = true;
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 193);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Port";
			this.label2.Visible = false;
			// _f2a6a_
			this._f2a6a_.Location = new System.Drawing.Point(71, 190);
			this._f2a6a_.Name = "_f2a6a_";
			this._f2a6a_.Size = new System.Drawing.Size(243, 20);
			this._f2a6a_.TabIndex = 0;
			this._f2a6a_.Visible = false;
			// _f5c_
			this._f5c_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._f5c_.Location = new System.Drawing.Point(557, 537);
			this._f5c_.Name = "_f5c_";
			this._f5c_.Size = new System.Drawing.Size(75, 23);
			this._f5c_.TabIndex = 4;
			this._f5c_.Text = "~ButtonHelp";
			this._f5c_.UseVisualStyleBackColor = true;
			this._f5c_.Click += new System.EventHandler(this.buttonHelp_Click);
			// _fcb2_
			this._fcb2_.DefaultExt = "circ";
			this._fcb2_.FileName = ".circ";
			this._fcb2_.Filter = "Symbol Files (.circ)|*.circ|All Files|*.*";
			// _fa09_
			this._fa09_.HeaderText = "~ColumnHeaderInheritFromParentNode";
			this._fa09_.Name = "_fa09_";
			// _f2a1b_
			this._f2a1b_.HeaderText = "~ColumnHeaderInheritFromParentNode";
			this._f2a1b_.Name = "_f2a1b_";
			// _f2a1c_
			this._f2a1c_.HeaderText = "~ColumnHeaderInheritFromParentNode";
			this._f2a1c_.Name = "_f2a1c_";
			// _f2a5f_
			this._f2a5f_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._f2a5f_.Location = new System.Drawing.Point(12, 537);
			this._f2a5f_.Name = "_f2a5f_";
			this._f2a5f_.Size = new System.Drawing.Size(112, 23);
			this._f2a5f_.TabIndex = 32;
			this._f2a5f_.Text = "~ButtonCustomize";
			this._f2a5f_.UseVisualStyleBackColor = true;
			this._f2a5f_.Click += new System.EventHandler(this.buttonCustomize_Click);
			// _f17dd_
			this._f17dd_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._f17dd_.AutoSize = true;
			this._f17dd_.Location = new System.Drawing.Point(130, 541);
			this._f17dd_.Name = "_f17dd_";
			this._f17dd_.Size = new System.Drawing.Size(140, 17);
			this._f17dd_.TabIndex = 36;
			this._f17dd_.Text = "~OptionShowAllSettings";
			this._f17dd_.UseVisualStyleBackColor = true;
			this._f17dd_.CheckedChanged += new System.EventHandler(this._f17d2_);
			// TitleLabel
			this.TitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TitleLabel.AutoEllipsis = true;
			this.TitleLabel.Location = new System.Drawing.Point(276, 542);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(113, 13);
			this.TitleLabel.TabIndex = 37;
			// CircuitPropertiesDialog
			this.AcceptButton = this.ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(644, 572);
			this.Controls.Add(this.TitleLabel);
			this.Controls.Add(this._f17dd_);
			this.Controls.Add(this._f2a5f_);
			this.Controls.Add(this._f5c_);
			this.Controls.Add(this._f2a13_);
			this.Controls.Add(this._f2a0f_);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOK);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 550);
			this.Name = "_c138_";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "~TitleProjectNode";
			this.Activated += new System.EventHandler(this._f29fe_);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this._f29bd_);
			this.Load += new System.EventHandler(this._f29aa_);
			((System.ComponentModel.ISupportInitialize)(this._f2a0e_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._f27d6_)).EndInit();
			this._f2a0f_.ResumeLayout(false);
			this._f2a0f_.PerformLayout();
			this._f2a13_.ResumeLayout(false);
			this._f2a39_.ResumeLayout(false);
			this._f2a39_.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this._f2a14_.ResumeLayout(false);
			this._f2a14_.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this._f2a16_.ResumeLayout(false);
			this._f2a16_.PerformLayout();
			this._f26f_.ResumeLayout(false);
			this._f26f_.PerformLayout();
			this._f26c_.ResumeLayout(false);
			this._f26c_.PerformLayout();
			this._f2a32_.ResumeLayout(false);
			this._f2a32_.PerformLayout();
			this._f25c8_.ResumeLayout(false);
			this._f25c8_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._f25c5_)).EndInit();
			this._f25c7_.ResumeLayout(false);
			this._f25c7_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._f25c6_)).EndInit();
			this._f2529_.ResumeLayout(false);
			this._f2529_.PerformLayout();
			this._f252a_.ResumeLayout(false);
			this._f252b_.ResumeLayout(false);
			this._f252b_.PerformLayout();
			this._f24ce_.ResumeLayout(false);
			this._f24ce_.PerformLayout();
			this._f24f3_.ResumeLayout(false);
			this._f24f3_.PerformLayout();
			this._f24e6_.ResumeLayout(false);
			this._f24e6_.PerformLayout();
			this._f2a72_.ResumeLayout(false);
			this._f2a72_.PerformLayout();
			this._f31d_.ResumeLayout(false);
			this._f31d_.PerformLayout();
			this._f319_.ResumeLayout(false);
			this._f319_.PerformLayout();
			this._f272_.ResumeLayout(false);
			this._f272_.PerformLayout();
			this._f24f4_.ResumeLayout(false);
			this._f24f4_.PerformLayout();
			this._f2a1a_.ResumeLayout(false);
			this._f2a1a_.PerformLayout();
			this._f264_.ResumeLayout(false);
			this._f250e_.ResumeLayout(false);
			this._f250e_.PerformLayout();
			this._f2518_.ResumeLayout(false);
			this._f2518_.PerformLayout();
			this._f2a36_.ResumeLayout(false);
			this._f2a36_.PerformLayout();
			this._f251d_.ResumeLayout(false);
			this._f251d_.PerformLayout();
			this._f2a1e_.ResumeLayout(false);
			this._f2a1e_.PerformLayout();
			this._f2a15_.ResumeLayout(false);
			this._f2a15_.PerformLayout();
			this._f2a2d_.ResumeLayout(false);
			this._f2bc_.ResumeLayout(false);
			this._f2bc_.PerformLayout();
			this._f2a53_.ResumeLayout(false);
			this._f2a53_.PerformLayout();
			this._f2a58_.ResumeLayout(false);
			this._f2a58_.PerformLayout();
			this._f49e_.ResumeLayout(false);
			this._f2a69_.ResumeLayout(false);
			this._f2a69_.PerformLayout();
			this._f2a6f_.ResumeLayout(false);
			this._f2a6f_.PerformLayout();
			this.groupBoxTextRotation.ResumeLayout(false);
			this.groupBoxTextRotation.PerformLayout();
			this.groupBoxProjectWindows.ResumeLayout(false);
			this.groupBoxProjectWindows.PerformLayout();
			this.groupBoxProjectUnix.ResumeLayout(false);
			this.groupBoxProjectUnix.PerformLayout();
			this.groupBoxProjectOther.ResumeLayout(false);
			this.groupBoxProjectOther.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
