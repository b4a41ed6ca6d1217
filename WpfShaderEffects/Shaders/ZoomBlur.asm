// Zoom blur: the average of 8 samples of Input (s0) taken from the pixel toward Center (c0.xy),
// at uv - (uv - Center) * BlurAmount (c1.x) * k / 8 for k = 0 .. 7.
ps_2_0
def c2, 0.125, 0, 0, 0
dcl t0.xy
dcl_2d s0
sub r0.xy, c0, t0       // Center - uv
mul r0.xy, r0, c1.x
mul r0.xy, r0, c2.x     // the step between two samples
mov r1.xy, t0
texld r2, r1, s0
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
add r1.xy, r1, r0
texld r3, r1, s0
add r2, r2, r3
mul r2, r2, c2.x
mov oC0, r2
