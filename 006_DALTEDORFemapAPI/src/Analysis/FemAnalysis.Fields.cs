using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    public abstract partial class FemAnalysis
    {
        // Backing fields of the option properties, grouped by type. The arrays that the code reads
        // by index start with their slots: the three convergence criteria (displacement, load,
        // work) and the from/to frequency range.
        private bool an, ap, at, av, aw, bb, bd, be, bf, bg, bh, bi, bj, bk, bl, bm, bo, bu, bx, bz, cb, cf, cg, ch,
            ci, cl, co, cw, da, dd, de, dg, dh, dk, dp, dt, du, dw, dy, dz, eb, ed, ee, eh, ej, el, em, en, eo, eq,
            er, es, et, eu, ev, ew, ex, ey, ez, fa, fb, fd, fe, fn, ga, gb, gc, gd, gg, gn, gq, gx, ha, hg, hi, hn,
            ho, hq, hr, hw, hx, hy, ib, ic, ih, ii, ij, ik, im, io, ir, it, jf, ji, jj, jk, jl, jq, jr, jy, jz, kd,
            kk, kp, kr, kt, ku, kx, lb, li, ll, ls, lt, lu, lx, ly, lz, mb, mc, md, mf, mg, mh, mj, mm, mq, ms, nu,
            nv, nw, nx, oa, of, og, oo, _NasBulkK6rot, _NasBulkMaxratio, _NasDdamIncludePath, _NasDdamIsDDAM,
            _NasNXStratElrescs, _NasNXStratLoadopt;
        private int ao, aq, ar, au, ba, bc, bn, bp, bq, br, bs, bt, bw, ca, cc, cd, ce, cj, ck, cn, cq, cr, cs, ct,
            cu, cv, df, di, dj, dl, dm, dn, dr, ds, ea, ec, ef, eg, ei, ek, fc, fg, fh, fk, fo, fp, fr, fs, ft, fw,
            fx, fy, ge, gf, gh, gi, gk, gm, gp, gr, gs, gu, gy, hb, hf, hh, hj, hl, hm, hp, hs, hu, hv, hz, ia, ie,
            ig, il, ip, iu, iv, ix, iy, iz, ja, jb, jc, jd, je, jn, jo, jp, js, jt, jw, jx, kf, kg, kh, ki, kj, kn,
            ko, ks, kv, kw, lc, le, lk, lm, lr, lv, lw, mi, mk, ml, mn, mt, ny, nz, ob, oj, ok, ol, om,
            _NasDdamDirectionSequence, _NasDdamUseBuiltInCoeff, _NasDdamVerticalDirection, _NasGCheckMsgLimit,
            _NasMCheckDataTol, _NasNXStratAtsmass, _NasNXStratAtssubd, _NasNXStratBoltstp, _NasNXStratItemax,
            _NasNXStratLdcdof, _NasNXStratLdcsubd, _NasNXStratMaxite, _NasNXStratTint, _Solver;
        private double bv, cm, cp, db, dc, dq, dx, ep, ff, fi, fj, fl, fm, fq, fu, fv, fz, gj, gl, go, gt, gv, gw,
            gz, hc, hd, he, hk, ht, iq, iw, jg, jh, jm, ju, jv, ka, kb, kc, ke, kl, km, kq, ky, kz, la, lf, lj, ln,
            lo, lp, lq, ma, me, mo, mp, mr, oc, od, oe, oh, oi, _NasAppSpecClose, _NasBulkK6rotVal,
            _NasBulkMaxratioVal, _NasDynFzeroVal, _NasNXStratAlpha, _NasNXStratAtsdamp, _NasNXStratAtsdfac,
            _NasNXStratAtsmxdt, _NasNXStratDelta, _NasNXStratDrillkf, _NasNXStratDtol, _NasNXStratEpsia,
            _NasNXStratEpsib, _NasNXStratEpsii, _NasNXStratEtol, _NasNXStratLdcimax, _NasNXStratLslower,
            _NasNXStratLsupper, _NasNXStratMsfac, _NasNXStratRconsm, _NasNXStratRctol, _NasNXStratRtol,
            _NasNXStratSdofang, _NasNXStratStol;
        private string _AnsModTitle, _CaseTitle, _Echo, _FStFilHyper1, _FStFilHyper2, _FStFilLogFile,
            _FStFilScratch1, _FStFilScratch2, _NasDdamSpecCoeffFile, _NasExecDiag, _NasExecOutDir, _NasExecProblem,
            _NasExecRestartDB, _NasExecScratchDir1, _NasExecScratchDir2, _NasExecSolName, _NasExecSystemCell,
            _NasOmodes, _NasRotorModeSelection;
        private AutospcType dv;
        private bool[] my, nc, nh, nj, nk, nl, no, nq, ns;
        private bool[] mw = new bool[3];
        private int[] ld, lh, mu, ne, ng, nr, nt;
        private double[] lg, mv, mz, na, nb, nd, nf, ni, nn, np;
        private double[] mx = new double[3];
        private double[] nm = new double[2];
    }
}
