// 1 - |Input (s0) - Input2 (s1)| on r, g and b; the alpha of Input.
ps_2_0
def c0, 1, 1, 1, 0
dcl t0.xy
dcl_2d s0
dcl_2d s1
texld r0, t0, s0
texld r1, t0, s1
sub r1, r0, r1
abs r1, r1
sub r1.xyz, c0, r1
mov r1.w, r0.w
mov oC0, r1
