// Input (s0) * (1 - Transition) + Input2 (s1) * Transition, Transition = c0.x.
ps_2_0
dcl t0.xy
dcl_2d s0
dcl_2d s1
texld r0, t0, s0
texld r1, t0, s1
lrp r2, c0.x, r1, r0
mov oC0, r2
